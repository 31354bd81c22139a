// The start: does the host's part that Unity would do. It builds one level in code as a Unity scene
// would hold it, runs it for a fixed number of frames with scripted input (the pointer, mouse
// buttons, collisions and visibility changes sent as the engine sends them) and prints what happens.
using System;
using System.Linq;
using LangZone;
using UnityEngine;
using Object = UnityEngine.Object;

static class Program
{
	/// <summary>
	/// Seconds per simulated frame. The 20 s run therefore takes 400 frames. Half a step is the
	/// tolerance that Near and the main loop use against float rounding.
	/// </summary>
	const float Step = 0.05f;
	/// <summary>
	/// These are the objects that Script fires events at and Summary reads back. They stay assigned
	/// after the scene change, so a destroyed one then compares equal to null through
	/// UnityEngine.Object's equality.
	/// </summary>
	static GameObject ship, player, rig, cam, rock, fire, bonus, lamp, searchlight, beacon, boost, sparks, gate, wall, bulletOut, bulletHit, music;
	static POOL_MANAGER_Component pool;
	static ParticleSystem impact;
	static StageEnviroment stage;
	static CameraSlider slider;

	static void Main()
	{
		Host.Reset(7);
		Screen.SetResolution(1024, 768, true);
		// BuildMenu is handed over, not called. It builds scene 0 only when that scene is loaded,
		// which the Mouse2 press after the run brings about.
		Host.Scene(0, BuildMenu);
		// The level is built straight into the current scene, so everything exists before the
		// first frame runs.
		BuildLevel();

		Console.WriteLine("Running the level: " + (int)(20f / Step) + " frames of " + Step + " s.");
		// The loop stops on the engine clock, not on a frame count. The half-step margin keeps
		// float error from adding a 401st frame: after frame 400, Time.time is about 20 and no
		// longer below 19.975.
		for (int frame = 1; Time.time < 20f - Step / 2; frame++)
		{
			// This is the time at the end of the frame about to run: frame 1 gives 0.05 s and
			// frame 80 gives 4 s.
			float t = frame * Step;
			// Mouse0 is held through frame 80 (t = 4 s) and released from frame 81 on.
			Host.SetKey(KeyCode.Mouse0, t <= 4f);
			// The pointer slides from the screen centre to (800, 500) over the first 4 s. At t = 2
			// it is at (656, 442). Lerp clamps t / 4 at 1, so the pointer then stays at (800,
			// 500).
			Host.MousePosition = Vector3.Lerp(new Vector3(512, 384, 0), new Vector3(800, 500, 0), t / 4f);
			// Events are sent before the frame runs, so that frame's updates already see them.
			Script(t);
			Host.Frame(Step);
		}
		Summary();
		Languages();
		Nodes();

		// Mouse2 is down for exactly one frame and released before the extra second runs.
		Console.WriteLine("\n[t=20.0] Mouse2 pressed: the ship's graph loads scene 0.");
		Host.SetKey(KeyCode.Mouse2, true);
		Host.Frame(Step);
		Host.SetKey(KeyCode.Mouse2, false);
		Host.Run(1f, Step);
		// Objects with a parent are left out, so each root stands for its whole hierarchy.
		Console.WriteLine("Loaded level: " + Application.loadedLevel + "; in the scene now: "
			+ string.Join(", ", Object.FindObjectsOfType<GameObject>().Where(g => g.transform.parent == null).Select(g => g.name)));
		// Both tests use UnityEngine.Object's overloaded comparison, which treats a destroyed
		// object as null; rock == null thus shows that the load removed the rock.
		Console.WriteLine("Ship kept by DONT_DESTROY_ONLOAD: " + (ship != null) + ", rock gone: " + (rock == null));
	}

	/// <summary>
	/// Each event time matches on exactly one frame, because t advances by one Step per frame. So
	/// every event fires once.
	/// </summary>
	static void Script(float t)
	{
		// bulletHit is the bullet placed at x = 2; the collision is delivered the way the engine
		// would deliver it.
		if (Near(t, 0.3f)) Say(t, "a rock hits bullet 2", () => Host.Collide(bulletHit, rock));
		if (Near(t, 0.5f)) Say(t, "the ship touches the bonus", () => Host.Collide(bonus, ship));
		// Visibility callbacks are sent by name, the way the engine calls them when an object
		// comes into or leaves view.
		if (Near(t, 1f)) Say(t, "the rock comes into view", () => rock.SendMessage("OnBecameVisible"));
		if (Near(t, 2f)) Say(t, "the fire comes into view", () => fire.SendMessage("OnBecameVisible"));
		// The helicopter is looked up by the name Heli(1) at the moment of the event.
		if (Near(t, 8f)) Say(t, "the timeline's helicopter is shot down", () => Object.Destroy(GameObject.Find("Heli(1)")));
		// Single throws unless exactly one BossSurvival exists at t = 12.
		if (Near(t, 12f)) Say(t, "the survival boss is shot down", () => Object.Destroy(Object.FindObjectsOfType<BossSurvival>().Single().gameObject));
		if (Near(t, 16f)) Say(t, "the rock leaves the view", () => rock.SendMessage("OnBecameInvisible"));
	}

	/// <summary>
	/// The window is half a step on either side: 0.3 matches frame 6 only, since frames 5 and 7 are
	/// 0.05 away.
	/// </summary>
	static bool Near(float t, float at) { return Math.Abs(t - at) < Step / 2; }

	/// <summary>
	/// The line is printed before the action runs, so any log the action causes appears after its
	/// cause.
	/// </summary>
	static void Say(float t, string what, Action act)
	{
		Console.WriteLine("[t=" + t.ToString("F1") + "] " + what);
		act();
	}

	/// <summary>
	/// The optional parent is attached through the transform, which builds the hierarchy that later
	/// lookups and parenting rely on.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		return go;
	}

	/// <summary>
	/// The object is made and then switched off. This suits objects that a graph turns on later, as
	/// with the beacon and the sparks.
	/// </summary>
	static GameObject Off(string name)
	{
		GameObject go = Make(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>
	/// Builds scene 0: a uScript master and the main GUI with its menu. Unlike the level, it sets
	/// no Top.
	/// </summary>
	static void BuildMenu()
	{
		Make("_uScript").AddComponent<uScript_MasterComponent>();
		GameObject gui = Make("MainGUI");
		gui.AddComponent<MainGUI>().MainMenu = Make("MainMenu", gui);
	}

	/// <summary>
	/// Builds the level scene: one object per graph or script under test, with the settings that
	/// Summary then reports on.
	/// </summary>
	static void BuildLevel()
	{
		// The uScript master is made ahead of every graph component. Summary later reads
		// GLOBAL_VAR's DAMAGE back through uScript_MasterComponent.LatestMasterComponent.
		Make("_uScript").AddComponent<uScript_MasterComponent>();
		stage = Make("StageEnviroment").AddComponent<StageEnviroment>();
		slider = Make("CameraSlider").AddComponent<CameraSlider>();
		GameObject gui = Make("MainGUI");
		MainGUI mainGui = gui.AddComponent<MainGUI>();
		mainGui.MainMenu = Make("MainMenu", gui);
		// Only the level sets Top, which Summary reads through MainGUI.Instance.
		mainGui.Top = Make("Top", gui).transform;

		player = Make("_PlayerControls");
		player.AddComponent<GAME_SCROLLING_Component>();
		ship = Make("Ship", player);
		// The ship sits under _PlayerControls, so any movement of that parent carries the ship
		// with it.
		ship.AddComponent<ShipControl_Component>().ExposedVariables.PosOffset = new Vector3(0, 1, 0);
		// Main's final line checks that the ship, which carries this component, outlives the load
		// of scene 0.
		ship.AddComponent<DONT_DESTROY_ONLOAD_Component>();

		rig = Make("GameCameraContainer");
		// The container is set to follow the ship; Summary later prints its x position and its z
		// tilt.
		CameraFolow follow = rig.AddComponent<CameraFolow_Component>().ExposedVariables;
		follow.FolowTarget = ship;
		follow.Delta = 0.5f;
		follow.CameraRotationMult = 5f;
		cam = Make("GameCamera", rig);
		// The camera sits 10 units behind the container on z, facing along +z.
		cam.transform.localPosition = new Vector3(0, 0, -10);
		cam.AddComponent<Camera>();
		cameraS1CutsceneAddMove cutscene = cam.AddComponent<cameraS1CutsceneAddMove_Component>().ExposedVariables;
		cutscene.Offset = 0f;
		cutscene.rotationCoef = 2f;
		// This second camera has the same offset but no parent; Nodes tests the ship's visibility
		// against it.
		Make("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);

		pool = Make("BULETS POOL").AddComponent<POOL_MANAGER_Component>();
		impact = Make("impactFX").AddComponent<ParticleSystem>();
		// The prefab gets its rotation, its graph and an Art child before cloning, so both copies
		// get all three.
		GameObject bullet = Host.Prefab("Bullet");
		bullet.transform.rotation = Quaternion.Euler(-90, 0, 0);
		BULLET graph = bullet.AddComponent<BULLET_Component>().ExposedVariables;
		graph.SPEED = 8f;
		graph.ART = Make("Art");
		graph.ART.transform.parent = bullet.transform;
		// bulletOut stays at the origin. bulletHit is moved to x = 2 and is the one the rock hits
		// at t = 0.3.
		bulletOut = (GameObject)Object.Instantiate(bullet);
		bulletHit = (GameObject)Object.Instantiate(bullet);
		bulletHit.transform.position = new Vector3(2, 0, 0);

		// This is an empty object named MATCH 3; Summary reports the bonus as having signalled it
		// once the bonus is gone.
		Make("MATCH 3");
		bonus = Make("Bonus");
		bonus.AddComponent<BONUS_MATCH3_Component>().ExposedVariables.NAME = "AddGem";

		lamp = Make("Light");
		// Starting from black makes any change to one of the three RandomColors visible in the
		// summary.
		lamp.AddComponent<Light>().color = Color.black;
		LightRandomColorChanger colours = lamp.AddComponent<LightRandomColorChanger_Component>().ExposedVariables;
		colours.RandomColors = new[] { Color.red, Color.green, Color.blue };
		colours.ChangeColorTime = 1f;
		colours.ChangeColorInterval = 2f;

		rock = Make("Rock");
		rock.AddComponent<Random_rotation_Component>().ExposedVariables.RotationSpeedKoef = 20f;
		fire = Make("Fire");
		fire.AddComponent<ParticleSystem>();
		fire.AddComponent<ParticleEmissionEnabler_Component>();

		searchlight = Make("Searchlight");
		// The searchlight's Light starts disabled and the beacon inactive. The delayed-toggle
		// graph is given 3 s, the component name Light and the beacon.
		searchlight.AddComponent<Light>().enabled = false;
		beacon = Off("Beacon");
		ToggleComponentTimeDelay_owner delayed = searchlight.AddComponent<ToggleComponentTimeDelay_owner_Component>().ExposedVariables;
		delayed.time = 3f;
		delayed.ComponentsName = new[] { "Light" };
		delayed.Objects = new[] { beacon };

		// This static is set before the boost graph exists and is shared by every reader of
		// DistanceBoost.
		DistanceBoost.UsedBoostTime = 2f;
		boost = Make("BoostTrail");
		sparks = Off("Sparks");
		IfDistanceBoost boosted = boost.AddComponent<IfDistanceBoost_Component>().ExposedVariables;
		boosted.ObjectsToEnable = new[] { sparks };
		boosted.Life_time = 4f;
		// Summary reads this 25 back under the key GLOBAL_VAR.uscript:DAMAGE.
		Make("GlobalVars").AddComponent<GLOBAL_VAR_Component>().ExposedVariables.DAMAGE = 25;

		// Each helper creates its own objects; BuildSurvival also makes three bosses through Boss.
		BuildSurvival();
		BuildTimeLine();

		// Three children, Track1 to Track3, each get an AudioSource and a PlaySound; Summary
		// reports each source as played or waiting.
		music = Make("Music");
		TrackChange change = music.AddComponent<TrackChange>();
		change.PlayTime = 5f;
		change.List = Enumerable.Range(1, 3).Select(i =>
		{
			GameObject track = Make("Track" + i, music);
			track.AddComponent<AudioSource>();
			return track.AddComponent<PlaySound>();
		}).ToArray();
	}

	/// <summary>
	/// Builds one boss prefab with BossSurvival, NPCControl and a rank-2 SurvivalBossTurrets. The
	/// turret list holds the same disabled Turret prefab twice, and tLine is a TurretTimeLine on
	/// the boss itself.
	/// </summary>
	static GameObject Boss(string name)
	{
		GameObject boss = Host.Prefab(name);
		boss.AddComponent<BossSurvival>();
		boss.AddComponent<NPCControl>();
		GameObject turret = Host.Prefab("Turret");
		turret.AddComponent<Turret>().enabled = false;
		SurvivalBossTurrets turrets = boss.AddComponent<SurvivalBossTurrets>();
		turrets.Rank = 2;
		turrets.Turrets = new[] { turret, turret };
		// The array is empty, so no turret positions are given.
		turrets.pos = new Transform[0];
		turrets.tLine = boss.AddComponent<TurretTimeLine>();
		return boss;
	}

	static void BuildSurvival()
	{
		GameObject panel = Host.Prefab("UI_Pnl_Wave");
		UI_Pnl_Wave wave = panel.AddComponent<UI_Pnl_Wave>();
		wave.Title = panel.AddComponent<UnityEngine.UI.Text>();
		GameObject grunt = Host.Prefab("Grunt");
		// Going by Respawn's rule, each grunt group holds its slot for 2 s.
		grunt.AddComponent<Respawn>().SurvivalTime = 2f;
		Survival survival = Make("Survival").AddComponent<Survival>();
		survival.BackGround = new[] { Host.Prefab("Clouds") };
		survival.Wave = wave;
		survival.ContanerPref = Host.Prefab("Container");
		survival.MinContTime = 3f;
		survival.MaxContTime = 5f;
		// Both ranks use the same grunt prefab, so a wave spanning ranks 1 to 2 still spawns only
		// grunts.
		survival.RespList = new[] { new RankResp { Rank = 1, Resp = new[] { grunt } }, new RankResp { Rank = 2, Resp = new[] { grunt } } };
		// There are three waves: rank 1 with Count 1, ranks 1 to 2 with Count 2, and rank 2 with
		// Count 1 and DeadlyZone set. Each wave has its own boss.
		survival.WaveList = new[]
		{
			new Wave { MinRank = 1, MaxRank = 1, Count = 1, BossList = new[] { Boss("Boss0") } },
			new Wave { MinRank = 1, MaxRank = 2, Count = 2, BossList = new[] { Boss("HeliBoss") } },
			new Wave { MinRank = 2, MaxRank = 2, Count = 1, DeadlyZone = true, BossList = new[] { Boss("ShipBoss") } }
		};
	}

	/// <summary>
	/// The five events run in list order: activate the gate, spawn the helicopter, drop the crate,
	/// deactivate the wall, then finish. Script and Summary look up the spawned pair as Heli(1) and
	/// Crate(2).
	/// </summary>
	static void BuildTimeLine()
	{
		GameObject heli = Host.Prefab("Heli");
		// The prefab's own RespCenter is a Vector3, separate from the event's float RespCenter of
		// 4.
		heli.AddComponent<RandomResper>().RespCenter = new Vector3(0, 0, 20);
		GameObject crate = Host.Prefab("Crate");
		crate.AddComponent<CrateBonus>().RespCenter = new Vector3(0, 0, 25);
		gate = Make("Gate");
		wall = Make("Wall");
		TimeLine line = Make("TimeLine").AddComponent<TimeLine>();
		line.EventList.Add(new GameEvent { Go = gate, StartType = GameEventStart.Activate, timer = 1f });
		line.EventList.Add(new GameEvent { Go = heli, StartType = GameEventStart.Instantiate, timer = 1f, RespCenter = 4, RespLenght = 2, AimToPlayer = true });
		line.EventList.Add(new GameEvent { Go = crate, StartType = GameEventStart.Instantiate, WaitForDie = true, RespCenter = -4 });
		line.EventList.Add(new GameEvent { Go = wall, StartType = GameEventStart.DeActivate, timer = 1f });
		// Summary reports the camera slider's state, which CameraSlider.GameOver switches off.
		line.EventList.Add(new GameEvent { StartType = GameEventStart.Finish, timer = 2f });
	}

	static string OnOff(bool on) { return on ? "on" : "off"; }

	/// <summary>
	/// Prints how each part of the level stands at the end of the run, one line per graph or
	/// script, reading the objects kept in the static fields.
	/// </summary>
	static void Summary()
	{
		Console.WriteLine("\nThe level after " + Time.time.ToString("F1") + " s:");
		Console.WriteLine("  GAME_SCROLLING: _PlayerControls at " + player.transform.position);
		Console.WriteLine("  ShipControl: ship at " + ship.transform.position + ", eased towards the pointer while Mouse0 was held");
		Console.WriteLine("  CameraFolow: container x " + rig.transform.position.x.ToString("F2") + ", tilt " + rig.transform.eulerAngles.z.ToString("F1") + " deg");
		Console.WriteLine("  cameraS1CutsceneAddMove: GameCamera yaw " + cam.transform.localEulerAngles.y.ToString("F1") + " deg");
		// Each pooled object is shown with its active state; impactFX counts every Emit call.
		Console.WriteLine("  BULLET/POOL_MANAGER: pool holds " + string.Join(", ", pool.POOL_OBJ.Select(b => b.name + " (" + OnOff(b.activeSelf) + ")"))
			+ "; impactFX emitted " + impact.particleCount);
		// Unity's null comparison is true once the bonus has been destroyed.
		Console.WriteLine("  BONUS_MATCH3: bonus " + (bonus == null ? "destroyed after signalling MATCH 3" : "still there"));
		Console.WriteLine("  LightRandomColorChanger: light colour " + lamp.GetComponent<Light>().color);
		Console.WriteLine("  Random_rotation: rock " + OnOff(rock.activeSelf) + ", turned to " + rock.transform.eulerAngles);
		Console.WriteLine("  ParticleEmissionEnabler: " + fire.name + ", emission " + OnOff(fire.GetComponent<ParticleSystem>().enableEmission));
		Console.WriteLine("  ToggleComponentTimeDelay_owner: searchlight " + OnOff(searchlight.GetComponent<Light>().enabled) + ", beacon " + OnOff(beacon.activeSelf));
		Console.WriteLine("  IfDistanceBoost: sparks " + OnOff(sparks.activeSelf) + ", boost trail " + OnOff(boost.activeSelf));
		// The value is read from the master's shared node values, not from the GLOBAL_VAR
		// component.
		Console.WriteLine("  GLOBAL_VAR: DAMAGE in the master's node values: " + uScript_MasterComponent.LatestMasterComponent.NodeValues["GLOBAL_VAR.uscript:DAMAGE"]);
		Console.WriteLine("  Survival: waves announced " + string.Join(", ", Object.FindObjectsOfType<UI_Pnl_Wave>().Select(w => "\"" + w.Title.text + "\""))
			+ "; groups alive " + Object.FindObjectsOfType<Respawn>().Length + "; containers " + Object.FindObjectsOfType<GameObject>().Count(g => g.name == "Container(Clone)")
			+ "; revive " + OnOff(stage.ReviveEnable));
		// FirstOrDefault gives null when no boss is left, which the next line prints as "no boss".
		BossSurvival boss = Object.FindObjectsOfType<BossSurvival>().FirstOrDefault();
		Console.WriteLine("  SurvivalBossTurrets: " + (boss == null ? "no boss" : boss.name + " rank " + boss.Rank + " with turrets "
			+ string.Join(", ", boss.GetComponent<SurvivalBossTurrets>().Turrets.Select(t => t.transform.localPosition + " rank " + t.GetComponent<Turret>().Rank + " " + OnOff(t.GetComponent<Turret>().enabled)))));
		// Crate(2) is looked up twice. The result converts to bool through UnityEngine.Object and
		// is false when no such object exists.
		Console.WriteLine("  TimeLine: gate " + OnOff(gate.activeSelf) + ", wall " + OnOff(wall.activeSelf) + ", crate " + (GameObject.Find("Crate(2)") ? "dropped at " + GameObject.Find("Crate(2)").transform.position : "missing")
			+ ", camera slider " + OnOff(slider.enabled));
		Console.WriteLine("  TrackChange: " + string.Join(", ", music.GetComponentsInChildren<AudioSource>().Select(s => s.name + " " + (s.isPlaying ? "played" : "waiting"))));
		Console.WriteLine("  MainGUI: main menu " + OnOff(MainGUI.Instance.MainMenu.activeSelf) + ", top " + OnOff(MainGUI.Instance.Top.gameObject.activeSelf));
	}

	/// <summary>
	/// The same achievement key is looked up in three language tables.
	/// </summary>
	static void Languages()
	{
		Console.WriteLine("\nLanguage tables, " + AbstractLang.ACH_FIRST_BLOOD + ":");
		Console.WriteLine("  nl: " + NederlandLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
		Console.WriteLine("  es: " + SpanishLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
		Console.WriteLine("  tr: " + TurkishLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
	}

	/// <summary>A few veldaNo nodes, called the way a generated graph calls them.</summary>
	static void Nodes()
	{
		Console.WriteLine("\nveldaNo nodes:");
		int[] sorted;
		new veldaNo_SortListInt().In(new[] { 5, 1, 4 }, false, out sorted);
		Console.WriteLine("  Sort List (Int), descending: " + string.Join(", ", sorted));
		LayerMask mask;
		// Layer 8 is set on the ship first, so the node has a known layer to turn into a mask.
		ship.layer = 8;
		new veldaNo_GetLayerMask().In(ship, out mask);
		Console.WriteLine("  Get LayerMask of the ship (layer 8): " + mask.value);
		veldaNo_IsVisibleFromCamera visible = new veldaNo_IsVisibleFromCamera();
		// The test uses the unparented Main Camera at (0, 0, -10), not the moving GameCamera.
		visible.In(ship, GameObject.Find("Main Camera").GetComponent<Camera>());
		Console.WriteLine("  Is Visible From Camera (ship, Main Camera): " + visible.Visible);
		// Drawn is cleared so that it holds only the circle's lines.
		Host.Drawn.Clear();
		new veldaNo_GizmosDrawCircle().In(ship, 2f, true, 6);
		// Drawn[0] throws if the node drew nothing.
		Console.WriteLine("  Draw Circle (Gizmos) around the ship: " + Host.Drawn.Count + " lines, first " + Host.Drawn[0].A + " to " + Host.Drawn[0].B);
	}
}
