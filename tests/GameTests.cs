/*
 * Builds small scenes from Host prefabs and plain GameObjects, advances simulated time with
 * Host.Run and Host.Frame, and then checks what the scene holds. NewSurvival and Boss put together
 * a survival setup: a stage, a wave panel, a grunt prefab carrying Respawn, and boss prefabs
 * carrying BossSurvival and NPCControl. Titles and Count read the panel texts and clone counts
 * back. The internet test answers with fixed HTTP replies from loopback TcpListeners on background
 * tasks, and restores the static probe addresses in finally. Most waits sit just before or just
 * after a threshold, so changing one can move a check to the other side of an event.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using LangZone;
using UnityEngine;
using Xunit;

/// <summary>The game's own classes: survival, timeline, music, boss turrets, internet check, languages.</summary>
public class GameTests : SceneTest
{
	/// <summary>
	/// Wraps Host.Run with a fixed second argument of 0.1f, so every survival test advances time in
	/// the same way.
	/// </summary>
	static void Seconds(float s) { Host.Run(s, 0.1f); }

	/// <summary>
	/// The tests find bosses through BossSurvival and read Rank from both BossSurvival and
	/// NPCControl, so each boss prefab needs both components.
	/// </summary>
	static GameObject Boss(string name)
	{
		GameObject boss = Host.Prefab(name);
		boss.AddComponent<BossSurvival>();
		boss.AddComponent<NPCControl>();
		return boss;
	}

	/// <summary>
	/// MinRank and MaxRank are both 1, so every rank assertion below expects 1, and only the single
	/// rank-1 entry in RespList can supply grunts.
	/// </summary>
	static Wave NewWave(int count, bool deadlyZone, params GameObject[] bosses)
	{
		return new Wave { MinRank = 1, MaxRank = 1, Count = count, DeadlyZone = deadlyZone, BossList = bosses };
	}

	/// <summary>
	/// survivalTime is copied into the grunt's Respawn.SurvivalTime. The tests use -1 for a grunt
	/// that stays until it is destroyed, 0 to free its slot at once, and a positive value to free
	/// it after that many seconds. Crates come on a 4 to 6 second window.
	/// </summary>
	static Survival NewSurvival(float survivalTime, params Wave[] waves)
	{
		// Created first because the deadly-zone test reads StageEnviroment.Current.ReviveEnable.
		new GameObject("Stage").AddComponent<StageEnviroment>();
		GameObject panel = Host.Prefab("WavePanel");
		UI_Pnl_Wave wave = panel.AddComponent<UI_Pnl_Wave>();
		wave.Title = panel.AddComponent<UnityEngine.UI.Text>();
		GameObject grunt = Host.Prefab("Grunt");
		grunt.AddComponent<Respawn>().SurvivalTime = survivalTime;
		Survival survival = new GameObject("Survival").AddComponent<Survival>();
		survival.BackGround = new GameObject[0];
		survival.Wave = wave;
		survival.ContanerPref = Host.Prefab("Crate");
		survival.MinContTime = 4;
		survival.MaxContTime = 6;
		survival.RespList = new[] { new RankResp { Rank = 1, Resp = new[] { grunt } } };
		survival.WaveList = waves;
		return survival;
	}

	/// <summary>
	/// Panels pile up, one for each wave begun, so the expected arrays grow from { "Wave 1" } to {
	/// "Wave 1", "Wave 2" }.
	/// </summary>
	static string[] Titles() { return Object.FindObjectsOfType<UI_Pnl_Wave>().Select(w => w.Title.text).ToArray(); }

	/// <summary>
	/// Matches whole names only, so clones are counted as "Crate(Clone)" and the "Crate" prefab
	/// itself is not counted.
	/// </summary>
	static int Count(string name) { return Object.FindObjectsOfType<GameObject>().Count(g => g.name == name); }

	[Fact]
	public void SurvivalSpawnsGroupsThenABossAndItsDeathStartsTheNextWave()
	{
		GameObject menu = new GameObject("Menu");
		GameObject top = new GameObject("Top");
		MainGUI gui = new GameObject("MainGUI").AddComponent<MainGUI>();
		gui.MainMenu = menu;
		gui.Top = top.transform;
		NewSurvival(-1, NewWave(1, false, Boss("Boss0")), NewWave(2, false, Boss("Boss1")), NewWave(1, false, Boss("Boss2")));

		// The running times are 0.1, then 2.9 with no title, then 3.5 with "Wave 1", so the first
		// title falls between those last two times.
		Seconds(0.1f);
		Assert.False(menu.activeSelf);
		Assert.False(top.activeSelf);
		Seconds(2.8f);
		Assert.Empty(Titles());
		Seconds(0.6f);
		Assert.Equal(new[] { "Wave 1" }, Titles());
		Respawn first = Object.FindObjectsOfType<Respawn>().Single();
		Assert.Equal(1, first.Rank);
		Object.Destroy(first.gameObject);
		Seconds(0.2f);
		Respawn second = Object.FindObjectsOfType<Respawn>().Single();
		Assert.True(first == null);
		Object.Destroy(second.gameObject);
		Seconds(0.2f);
		Assert.Empty(Object.FindObjectsOfType<Respawn>());
		// With both grunts gone, the one boss is Boss1(Clone), taken from the second wave entry,
		// and Boss0 is not the one spawned.
		BossSurvival boss = Object.FindObjectsOfType<BossSurvival>().Single();
		Assert.Equal("Boss1(Clone)", boss.name);
		Assert.Equal(1, boss.Rank);
		Assert.Equal(1, boss.GetComponent<NPCControl>().Rank);

		// The boss is up at about 3.9 s. There is no crate at 4.9 s, one at 7.1 s, and still only
		// one at 15.0 s, which fits the 4 to 6 second window and gives a single crate while the
		// boss lives.
		Seconds(1.0f);
		Assert.Equal(0, Count("Crate(Clone)"));
		Seconds(2.2f);
		Assert.Equal(1, Count("Crate(Clone)"));
		Seconds(7.9f);
		Assert.Equal(1, Count("Crate(Clone)"));

		// The boss's death brings the "Wave 2" panel within 2.1 s, its grunt within another 1.5 s,
		// and a second crate within 6 s more.
		Object.Destroy(boss.gameObject);
		Seconds(2.1f);
		Assert.Equal(new[] { "Wave 1", "Wave 2" }, Titles());
		Seconds(1.5f);
		Assert.Single(Object.FindObjectsOfType<Respawn>());
		Seconds(6f);
		Assert.Equal(2, Count("Crate(Clone)"));
	}

	[Fact]
	public void TheLastWaveRepeatsAndADeadlyZoneForbidsReviving()
	{
		GameObject[] bosses = { Boss("A"), Boss("B"), Boss("C"), Boss("D") };
		// The second entry has zero grunts and a deadly zone, so each of its waves opens directly
		// with a boss. ReviveEnable is already false at 1.5 s, before the first title.
		NewSurvival(-1, NewWave(1, false, Boss("Boss0")), NewWave(0, true, bosses));

		Seconds(1.5f);
		Assert.False(StageEnviroment.Current.ReviveEnable);
		Assert.Empty(Titles());
		Seconds(2f);
		Assert.Equal(new[] { "Deadly zone 1" }, Titles());
		// Each boss death starts the next "Deadly zone N" within 3.5 s. Because the last entry
		// repeats, four titles pile up from one entry whose boss list has four bosses.
		for (int wave = 2; wave <= 4; wave++)
		{
			Object.Destroy(Object.FindObjectsOfType<BossSurvival>().Single().gameObject);
			Seconds(3.5f);
			Assert.Equal("Deadly zone " + wave, Titles().Last());
			Assert.False(StageEnviroment.Current.ReviveEnable);
		}
		Assert.Equal(4, Titles().Length);

		NewScene();
		// With a single boss in the repeating entry, the repeat spawns that same Lone boss again.
		NewSurvival(-1, NewWave(1, false, Boss("Boss0")), NewWave(0, false, Boss("Lone")));
		Seconds(3.5f);
		Object.Destroy(Object.FindObjectsOfType<BossSurvival>().Single().gameObject);
		Seconds(3.5f);
		Assert.Equal("Lone(Clone)", Object.FindObjectsOfType<BossSurvival>().Single().name);
	}

	[Fact]
	public void ZeroSurvivalTimeFreesTheSlotAtOnceAndAPositiveOneAfterItsTime()
	{
		// With SurvivalTime 0 each grunt frees its slot at once, so at 3.45 s all three grunts of
		// the wave and its boss are already present.
		NewSurvival(0, NewWave(1, false, Boss("Boss0")), NewWave(3, false, Boss("Boss1")));
		Seconds(3.45f);
		Assert.Equal(3, Object.FindObjectsOfType<Respawn>().Length);
		Assert.Single(Object.FindObjectsOfType<BossSurvival>());

		NewScene();
		// With SurvivalTime 1 the grunts come one second apart: 1 at 3.5 s, 2 at 4.5 s and 3 at
		// 5.5 s, and the boss has not yet appeared.
		NewSurvival(1, NewWave(1, false, Boss("Boss0")), NewWave(3, false, Boss("Boss1")));
		Seconds(3.5f);
		Assert.Single(Object.FindObjectsOfType<Respawn>());
		Seconds(1f);
		Assert.Equal(2, Object.FindObjectsOfType<Respawn>().Length);
		Seconds(1f);
		Assert.Equal(3, Object.FindObjectsOfType<Respawn>().Length);
		Assert.Empty(Object.FindObjectsOfType<BossSurvival>());
	}

	[Fact]
	public void TimeLineFiresItsEventsInOrderAfterTheirTimers()
	{
		// RandomResper aims at _PlayerControls, and this object sits at the origin. That is why
		// the heli's forward is compared with the direction from its position back to (0, 0, 0).
		new GameObject("_PlayerControls");
		CameraSlider slider = new GameObject("Slider").AddComponent<CameraSlider>();
		GameObject heli = Host.Prefab("Heli");
		heli.AddComponent<RandomResper>().RespCenter = new Vector3(0, 0, 20);
		GameObject crate = Host.Prefab("Crate");
		crate.AddComponent<CrateBonus>().RespCenter = new Vector3(0, 0, 30);
		GameObject gate = new GameObject("Gate");
		GameObject wall = new GameObject("Wall");
		TimeLine line = new GameObject("Line").AddComponent<TimeLine>();
		// Each event's timer counts after the previous event. The gate reads inactive at 0.4 s and
		// active at 0.6 s.
		line.EventList.Add(new GameEvent { Go = gate, StartType = GameEventStart.Activate, timer = 0.5f });
		line.EventList.Add(new GameEvent { Go = heli, StartType = GameEventStart.Instantiate, timer = 0.5f, RespCenter = 5, RespLenght = 2, AimToPlayer = true });
		line.EventList.Add(new GameEvent { Go = crate, StartType = GameEventStart.Instantiate, WaitForDie = true, RespCenter = -3 });
		line.EventList.Add(new GameEvent { Go = wall, StartType = GameEventStart.DeActivate, timer = 0.5f });
		line.EventList.Add(new GameEvent { StartType = GameEventStart.Finish, timer = 0.5f });

		Host.Run(0.4f);
		Assert.False(gate.activeSelf);
		Host.Run(0.2f);
		Assert.True(gate.activeSelf);
		Host.Run(0.5f);
		// The clone's name carries the event's index in EventList, so the heli is "Heli(1)" and
		// the crate is "Crate(2)".
		GameObject heliClone = GameObject.Find("Heli(1)");
		RandomResper resper = heliClone.GetComponent<RandomResper>();
		// The event's RespCenter of 5 moves the prefab's (0, 0, 20) along x to (5, 0, 20). With
		// RespLenght 2, x lands between 4 and 6.
		Assert.Equal(new Vector3(5, 0, 20), resper.RespCenter);
		Assert.Equal(2f, resper.RespLenght);
		Assert.True(resper.AimToPlayer);
		Assert.InRange(heliClone.transform.position.x, 4f, 6f);
		Near(-heliClone.transform.position.normalized, heliClone.transform.forward);

		// Because of WaitForDie, the crate event waits for the heli. No crate exists at 2.1 s, and
		// one appears within 0.1 s after the heli is destroyed.
		Host.Run(1f);
		Assert.Null(GameObject.Find("Crate(2)"));
		Object.Destroy(heliClone);
		Host.Run(0.1f);
		CrateBonus bonus = GameObject.Find("Crate(2)").GetComponent<CrateBonus>();
		Assert.Equal(new Vector3(-3, 0, 30), bonus.RespCenter);
		Assert.False(bonus.AimToPlayer);
		Assert.True(wall.activeSelf);
		// The wall's 0.5 s timer starts after the crate, and the Finish event 0.5 s after that
		// disables the CameraSlider and logs "Game over (0)".
		Host.Run(0.6f);
		Assert.False(wall.activeSelf);
		Assert.True(slider.enabled);
		Host.Run(0.6f);
		Assert.False(slider.enabled);
		Assert.Contains("Game over (0)", Host.Log);
	}

	[Fact]
	public void TracksPlayOneAfterAnotherOnce()
	{
		AudioSource[] sources = new AudioSource[3];
		PlaySound[] tracks = new PlaySound[3];
		for (int i = 0; i < 3; i++)
		{
			GameObject track = new GameObject("Track" + i);
			sources[i] = track.AddComponent<AudioSource>();
			tracks[i] = track.AddComponent<PlaySound>();
		}
		TrackChange music = new GameObject("Music").AddComponent<TrackChange>();
		music.List = tracks;
		music.PlayTime = 1f;

		// Nothing plays on the first frame and track 0 starts on the second. Each later track
		// starts PlayTime = 1 s after the one before it.
		Host.Frame();
		Assert.False(sources[0].isPlaying);
		Host.Frame();
		Assert.Equal(new[] { true, false, false }, sources.Select(s => s.isPlaying));
		Host.Run(1.02f);
		Assert.Equal(new[] { true, true, false }, sources.Select(s => s.isPlaying));
		Host.Run(1f);
		Assert.Equal(new[] { true, true, true }, sources.Select(s => s.isPlaying));
		// All sources are stopped and 3 s pass, so a track that restarted would show up as playing
		// here.
		foreach (AudioSource s in sources) s.Stop();
		Host.Run(3f);
		Assert.DoesNotContain(true, sources.Select(s => s.isPlaying));
	}

	[Fact]
	public void BossTurretsAreMadeAsChildrenWithTheBossRank()
	{
		GameObject turret = Host.Prefab("Turret");
		turret.AddComponent<Turret>().enabled = false;
		GameObject boss = new GameObject("Boss");
		boss.transform.position = new Vector3(10, 0, 0);
		TurretTimeLine line = boss.AddComponent<TurretTimeLine>();
		SurvivalBossTurrets turrets = boss.AddComponent<SurvivalBossTurrets>();
		turrets.Rank = 3;
		// The same disabled prefab is used twice. After one frame Turrets holds two child
		// instances, and the TurretTimeLine shares that same array.
		turrets.Turrets = new[] { turret, turret };
		turrets.pos = new Transform[0];
		turrets.tLine = line;
		GameObject other = new GameObject("Boss2");
		SurvivalBossTurrets placed = other.AddComponent<SurvivalBossTurrets>();
		placed.Turrets = new[] { turret, turret };
		placed.pos = new[] { new GameObject("P0").transform, new GameObject("P1").transform };
		placed.pos[0].position = new Vector3(1, 2, 3);
		placed.pos[1].rotation = Quaternion.Euler(0, 90, 0);
		placed.tLine = other.AddComponent<TurretTimeLine>();

		Host.Frame();
		Assert.Equal(2, boss.transform.childCount);
		Assert.Same(turrets.Turrets, line.Turrets);
		// With no pos transforms, the two turrets sit at local x -2 and +2 around the boss at x =
		// 10. They take Rank 3 and are enabled, although the prefab's Turret was disabled.
		Near(new Vector3(-2, 0, 0), turrets.Turrets[0].transform.localPosition);
		Near(new Vector3(2, 0, 0), turrets.Turrets[1].transform.localPosition);
		foreach (GameObject t in turrets.Turrets)
		{
			Assert.Same(boss.transform, t.transform.parent);
			Assert.Equal(3, t.GetComponent<Turret>().Rank);
			Assert.True(t.GetComponent<Turret>().enabled);
		}
		// When pos is given, each turret takes the matching transform's position and rotation and
		// is still parented to its boss.
		Near(new Vector3(1, 2, 3), placed.Turrets[0].transform.position);
		Near(90f, placed.Turrets[1].transform.eulerAngles.y);
		Assert.Same(other.transform, placed.Turrets[1].transform.parent);
	}

	/// <summary>
	/// Port 0 lets the OS choose a free port, which Address reads back. Each connection is read
	/// until the blank line that ends the headers and then answered in ASCII. Content-Length uses
	/// body.Length, which equals the byte count for ASCII text. Stopping the listener makes the
	/// pending accept throw, and the empty catch then ends the loop.
	/// </summary>
	static TcpListener Serve(string status, string body)
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		Task.Run(async () =>
		{
			try
			{
				while (true)
				{
					using (TcpClient client = await listener.AcceptTcpClientAsync())
					{
						NetworkStream stream = client.GetStream();
						byte[] buffer = new byte[4096];
						string request = "";
						while (!request.Contains("\r\n\r\n")) request += Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
						byte[] reply = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
						stream.Write(reply, 0, reply.Length);
					}
				}
			}
			catch (System.Exception) { }
		});
		return listener;
	}

	static string Address(TcpListener listener) { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"; }

	/// <summary>
	/// Starts a listener only to get a free loopback port, then stops it, so the returned address
	/// has no listener behind it.
	/// </summary>
	static string Refused()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		string address = Address(listener);
		listener.Stop();
		return address;
	}

	[Fact]
	public void InternetCheckTriesBothProbesThenFallsBackToReachability()
	{
		TcpListener ok = Serve("200 OK", "hello"), missing = Serve("404 Not Found", "none");
		string first = CheckInternet.FirstProbeUri, second = CheckInternet.SecondProbeUri, refused = Refused();
		try
		{
			// These cases show the order: the first probe's success is enough; a 404 on the first
			// falls through to the second; and when both fail, the result is false unless
			// Host.Reachability reports a carrier data network.
			CheckInternet.FirstProbeUri = Address(ok);
			CheckInternet.SecondProbeUri = refused;
			Assert.True(CheckInternet.getInternetConnect());
			CheckInternet.FirstProbeUri = Address(missing);
			CheckInternet.SecondProbeUri = Address(ok);
			Assert.True(CheckInternet.getInternetConnect());
			CheckInternet.FirstProbeUri = refused;
			CheckInternet.SecondProbeUri = Address(missing);
			Assert.False(CheckInternet.getInternetConnect());
			Host.Reachability = NetworkReachability.ReachableViaCarrierDataNetwork;
			Assert.True(CheckInternet.getInternetConnect());

			// The expected text is 80 characters long: the 5-character body followed by 75 '\0'.
			Assert.Equal("hello" + new string('\0', 75), CheckInternet.GetHtmlFromUri(Address(ok)));
		}
		finally
		{
			ok.Stop();
			missing.Stop();
			CheckInternet.FirstProbeUri = first;
			CheckInternet.SecondProbeUri = second;
		}
	}

	[Fact]
	public void EachLanguageTableLoadsWithTheSameKeys()
	{
		Assert.Equal("Je hebt de oefeningen voltooid", NederlandLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
		Assert.Equal("Has completado el tutorial", SpanishLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
		Assert.Equal("Eğitimi tamamladın", TurkishLang._mylang_dic[AbstractLang.ACH_FIRST_BLOOD]);
		string[] keys = NederlandLang._mylang_dic.Keys.OrderBy(k => k).ToArray();
		Assert.Equal(92, keys.Length);
		Assert.Equal(keys, SpanishLang._mylang_dic.Keys.OrderBy(k => k));
		Assert.Equal(keys, TurkishLang._mylang_dic.Keys.OrderBy(k => k));
	}

	[Fact]
	public void ScreenPointNodeGivesTheWorldPointAtADistance()
	{
		// At 800×600 the aspect is 4/3. The camera at (1, 2, 3) looks along +z, so the screen
		// centre at distance 5 maps to (1, 2, 8). The right edge lies 5·tan 30°·4/3 ≈ 3.85 further
		// along x; the 30° is half of a 60° vertical field of view, which the expected value
		// assumes.
		Screen.SetResolution(800, 600, false);
		GameObject holder = new GameObject("Cam");
		Camera cam = holder.AddComponent<Camera>();
		holder.transform.position = new Vector3(1, 2, 3);
		veldaNo_CameraScreenToWorldPoint node = new veldaNo_CameraScreenToWorldPoint();
		Vector3 point;

		node.In(cam, new Vector2(400, 300), 5f, out point);
		Near(new Vector3(1, 2, 8), point);
		node.In(holder, new Vector3(800, 300, 0), 5f, out point);
		Near(new Vector3(1 + 5 * Mathf.Tan(30 * Mathf.Deg2Rad) * 4f / 3f, 2, 8), point);
		Assert.True(node.Out);
		Assert.DoesNotContain(Host.Log, l => l.StartsWith("Error"));
		// A string is neither a Camera nor a GameObject, so the node logs an error whose prefix
		// carries its display name.
		node.In("camera", Vector2.zero, 5f, out point);
		Assert.Contains(Host.Log, l => l.StartsWith("Error: [Camera Screen To World Point]"));
	}
}
