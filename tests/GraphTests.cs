/*
 * Each test adds a graph's _Component to a GameObject, sets fields on its ExposedVariables, runs
 * frames through Host, and then checks transforms, components, names or scene state. Messages,
 * visibility and collisions are fed in with SendMessage and Host.Collide. The last test reads the
 * master component's NodeValues through the master field.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Each graph's job, through its component on a GameObject, frames run by the host.</summary>
public class GraphTests : SceneTest
{
	/// <summary>
	/// Stands on the "MATCH 3" object and counts the "Gem" messages it receives, so the bonus test
	/// can see that the message was sent by the name given in NAME.
	/// </summary>
	class SignalCatcher : MonoBehaviour
	{
		public int count;

		void Gem() { count++; }
	}

	[Fact]
	public void ShipEasesTowardsThePointerAndMouse2LoadsSceneZero()
	{
		// The camera sits 10 in front of the z = 0 plane, so the pointer is converted at depth 10,
		// then scaled by positionMult and offset by PosOffset to give the ship's target.
		Screen.SetResolution(800, 600, false);
		GameObject cam = new GameObject("GameCamera");
		cam.AddComponent<Camera>();
		cam.transform.position = new Vector3(0, 0, -10);
		GameObject ship = new GameObject("Ship");
		ShipControl graph = ship.AddComponent<ShipControl_Component>().ExposedVariables;
		graph.PosOffset = new Vector3(0, 0.5f, 0);
		bool loaded = false;
		Host.Scene(0, () => loaded = true);

		Host.MousePosition = new Vector3(600, 300, 0);
		Host.SetKey(KeyCode.Mouse0, true);
		Host.Frame();
		Vector3 target = Vector3.Scale(cam.GetComponent<Camera>().ScreenToWorldPoint(new Vector3(600, 300, 10)), graph.positionMult) + graph.PosOffset;
		// In the first frame the ship moves 0.02 / 8 of the way from the origin toward the target.
		// After 2 s it is past 0.5 on x but not beyond the target, so it eases toward the target
		// without overshooting.
		Near(target * (0.02f / 8f), ship.transform.position, 1E-04f);
		Host.Run(2f);
		Assert.InRange(ship.transform.position.x, 0.5f, target.x);
		Assert.InRange(ship.transform.position.y, 0.05f, 0.5f);

		// Mouse2 loads scene 0 through the registered Host.Scene callback, and that load destroys
		// the ship.
		Host.SetKey(KeyCode.Mouse2, true);
		Host.Frame();
		Assert.True(loaded);
		Assert.True(ship == null);
	}

	[Fact]
	public void CameraFollowsTheTargetWithinTheBordersAndTiltsByTheLag()
	{
		GameObject target = new GameObject("Player");
		target.transform.position = new Vector3(5, 0, 0);
		GameObject rig = new GameObject("GameCameraContainer");
		CameraFolow graph = rig.AddComponent<CameraFolow_Component>().ExposedVariables;
		graph.FolowTarget = target;
		graph.Delta = 0.5f;
		graph.CameraRotationMult = 10f;

		// After one frame the rig has moved only part of the way toward x = 5. After 5 s it stops
		// at x = 2, and the lag of 3 times CameraRotationMult 10 gives a 30° roll about z.
		Host.Frame();
		Assert.InRange(rig.transform.position.x, 0.01f, 1f);
		Host.Run(5f);
		Near(2f, rig.transform.position.x);
		Near((5f - 2f) * 10f, rig.transform.eulerAngles.z, 0.1f);
	}

	[Fact]
	public void CutsceneCameraTurnsWithTheContainersMovePosition()
	{
		GameObject target = new GameObject("Player");
		target.transform.position = new Vector3(1.5f, 0, 0);
		GameObject container = new GameObject("GameCameraContainer");
		CameraFolow_Component follow = container.AddComponent<CameraFolow_Component>();
		follow.ExposedVariables.FolowTarget = target;
		GameObject cam = new GameObject("GameCamera");
		cam.transform.parent = container.transform;
		cameraS1CutsceneAddMove graph = cam.AddComponent<cameraS1CutsceneAddMove_Component>().ExposedVariables;
		// The target at 1.5 gives CameraMovePos 1.5, so the local y angle is 1.5 × 10 - 90 = -75,
		// which reads back as 285.
		graph.rotationCoef = 10f;

		Host.Run(0.1f);
		Near(1.5f, follow.CameraMovePos);
		Near(1.5f * 10f - 90f + 360f, cam.transform.localEulerAngles.y, 0.1f);
	}

	[Fact]
	public void ScrollingMovesThePlayerControlsForwardBySpeed()
	{
		GameObject player = new GameObject("_PlayerControls");
		// SPEED 2 for 1 s moves _PlayerControls 2 along +z.
		new GameObject("Scroller").AddComponent<GAME_SCROLLING_Component>().ExposedVariables.SPEED = 2f;

		Host.Run(1f);
		Near(new Vector3(0, 0, 2f), player.transform.position);
	}

	[Fact]
	public void BulletFliesAndReturnsToThePoolWhenOutOfViewOrOnAHit()
	{
		new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
		POOL_MANAGER_Component pool = new GameObject("BULETS POOL").AddComponent<POOL_MANAGER_Component>();
		ParticleSystem impact = new GameObject("impactFX").AddComponent<ParticleSystem>();
		GameObject prefab = Host.Prefab("Bullet");
		// Euler(-90, 0, 0) turns forward to +y, so the first frame's 0.1 is the first step of
		// SPEED 5 upward.
		prefab.transform.rotation = Quaternion.Euler(-90, 0, 0);
		GameObject art = new GameObject("Art");
		art.transform.parent = prefab.transform;
		BULLET_Component component = prefab.AddComponent<BULLET_Component>();
		component.ExposedVariables.SPEED = 5f;
		component.ExposedVariables.ART = art;

		GameObject flying = (GameObject)UnityEngine.Object.Instantiate(prefab);
		Host.Frame();
		Near(new Vector3(0, 0.1f, 0), flying.transform.position, 1E-04f);
		// The camera at z = -10 with a 60° view sees up to about y = 5.77 at z = 0. The bullet is
		// still in view near y = 5.1 and out of view near y = 7.1, where it is deactivated and
		// added to POOL_OBJ.
		Host.Run(1f);
		Assert.True(flying.activeSelf);
		Host.Run(0.4f);
		Assert.False(flying.activeSelf);
		Assert.Equal(new[] { flying }, pool.POOL_OBJ);
		// Handed out again while still out of view, it is not pooled twice; once seen, it is on its next trip out.
		pool.POOL_OBJ = new GameObject[0];
		flying.SetActive(true);
		Host.Run(0.2f);
		Assert.True(flying.activeSelf);
		Assert.Empty(pool.POOL_OBJ);
		flying.transform.position = Vector3.zero;
		Host.Run(1.5f);
		Assert.False(flying.activeSelf);
		Assert.Equal(new[] { flying }, pool.POOL_OBJ);

		// A hit plays one impactFX particle, deactivates the bullet and appends it to the pool,
		// after the bullet pooled earlier.
		GameObject hit = (GameObject)UnityEngine.Object.Instantiate(prefab);
		Host.Frame();
		Host.Collide(hit, new GameObject("Rock"));
		Assert.Equal(1, impact.particleCount);
		Assert.False(hit.activeSelf);
		Assert.Equal(new[] { flying, hit }, pool.POOL_OBJ);
	}

	[Fact]
	public void BonusSignalsMatch3AndIsDestroyedOnCollision()
	{
		SignalCatcher catcher = new GameObject("MATCH 3").AddComponent<SignalCatcher>();
		GameObject bonus = new GameObject("Bonus");
		bonus.AddComponent<BONUS_MATCH3_Component>().ExposedVariables.NAME = "Gem";
		Host.Frame();

		// Colliding with any object sends NAME to "MATCH 3" once, and the bonus is destroyed.
		Host.Collide(bonus, new GameObject("Ship"));
		Host.Frame();
		Assert.Equal(1, catcher.count);
		Assert.True(bonus == null);
	}

	[Fact]
	public void LightFadesToAPickedColourHoldsThenFadesToAnother()
	{
		GameObject lamp = new GameObject("Lamp");
		Light light = lamp.AddComponent<Light>();
		light.color = Color.black;
		LightRandomColorChanger graph = lamp.AddComponent<LightRandomColorChanger_Component>().ExposedVariables;
		graph.RandomColors = new[] { Color.red };
		// With one colour in the list the pick is certain. The fade takes 1 s and the hold 2 s.
		// The bare lamp keeps its defaults and its white light is left unchanged.
		graph.ChangeColorTime = 1f;
		graph.ChangeColorInterval = 2f;
		GameObject bare = new GameObject("Bare");
		Light white = bare.AddComponent<Light>();
		white.color = Color.white;
		bare.AddComponent<LightRandomColorChanger_Component>();

		// The fade begins on the second frame and eases in: a fifth of the time gives smoothstep(0.2).
		Host.Run(0.24f);
		// 0.104 is smoothstep(0.2), that is 3·0.2² - 2·0.2³.
		Near(0.104f, light.color.r, 0.001f);
		Host.Run(0.96f);
		Assert.Equal(Color.red, light.color);
		// The new list is only used at the next pick. Red holds through 1.7 s and has become blue
		// once the 2 s hold and the 1 s fade are over.
		graph.RandomColors = new[] { Color.blue };
		Host.Run(1.7f);
		Assert.Equal(Color.red, light.color);
		Host.Run(1.6f);
		Assert.Equal(Color.blue, light.color);
		Assert.Equal(Color.white, white.color);
	}

	[Fact]
	public void RockTurnsOnlyOnceSeenAndGoesOffUnseenWhenToggleIsSet()
	{
		GameObject rock = new GameObject("Rock");
		Random_rotation graph = rock.AddComponent<Random_rotation_Component>().ExposedVariables;
		graph.UseRandom = false;
		graph.y = 10f;
		GameObject keeper = new GameObject("Keeper");
		Random_rotation kept = keeper.AddComponent<Random_rotation_Component>().ExposedVariables;
		kept.UseRandom = false;
		kept.Toggle = false;

		// Nothing turns until OnBecameVisible. After it, 0.06 s brings the y angle to 30, three
		// steps of y = 10.
		Host.Run(0.1f);
		Near(0f, rock.transform.eulerAngles.y);
		rock.SendMessage("OnBecameVisible");
		Host.Run(0.06f);
		Near(30f, rock.transform.eulerAngles.y);

		// With Toggle left at its default the rock goes inactive when unseen, while the keeper
		// with Toggle false stays active.
		rock.SendMessage("OnBecameInvisible");
		keeper.SendMessage("OnBecameInvisible");
		Assert.False(rock.activeSelf);
		Assert.True(keeper.activeSelf);
	}

	[Fact]
	public void EmissionIsOffUntilSeenAndTheNameSaysSo()
	{
		GameObject fire = new GameObject("Fire");
		ParticleSystem particles = fire.AddComponent<ParticleSystem>();
		fire.AddComponent<ParticleEmissionEnabler_Component>();

		Host.Run(0.1f);
		Assert.False(particles.enableEmission);
		// The prefix is replaced and not added to, so the name becomes "Active_Fire" and not
		// "Active_Disabled_Fire".
		Assert.Equal("Disabled_Fire", fire.name);
		fire.SendMessage("OnBecameVisible");
		Assert.True(particles.enableEmission);
		Assert.Equal("Active_Fire", fire.name);
	}

	[Fact]
	public void ComponentsAndObjectsAreSwitchedAfterTheDelay()
	{
		GameObject owner = new GameObject("Owner");
		Light light = owner.AddComponent<Light>();
		light.enabled = false;
		GameObject other = new GameObject("Other");
		other.SetActive(false);
		ToggleComponentTimeDelay_owner graph = owner.AddComponent<ToggleComponentTimeDelay_owner_Component>().ExposedVariables;
		graph.time = 1f;
		graph.ComponentsName = new[] { "Light" };
		graph.Objects = new[] { other };
		GameObject instant = new GameObject("Instant");
		Light instantLight = instant.AddComponent<Light>();
		instantLight.enabled = false;
		instant.AddComponent<ToggleComponentTimeDelay_owner_Component>().ExposedVariables.ComponentsName = new[] { "Light" };

		// The start event comes on the second frame; a time of 0 switches in that frame.
		Host.Frame();
		Host.Frame();
		Assert.True(instantLight.enabled);
		// The start event comes at 0.04 s, so at 0.80 s the 1 s delay has not yet passed. By 1.2 s
		// the Light and Other have both been switched from off to on.
		Host.Run(0.76f);
		Assert.False(light.enabled);
		Assert.False(other.activeSelf);
		Host.Run(0.4f);
		Assert.True(light.enabled);
		Assert.True(other.activeSelf);

		// Switched off and on again, the owner does not get its start event, so nothing switches again.
		light.enabled = false;
		owner.SetActive(false);
		Host.Frame();
		owner.SetActive(true);
		Host.Run(1.2f);
		Assert.False(light.enabled);
	}

	[Fact]
	public void DistanceBoostEnablesObjectsThenSwitchesTheOwnerOff()
	{
		// UsedBoostTime is static, so each part sets it before its owner is created. A nonzero
		// value enables the objects at once and turns the owner off after Life_time; 0 turns the
		// owner off in the first frame.
		DistanceBoost.UsedBoostTime = 3f;
		GameObject owner = new GameObject("Boost");
		GameObject shield = new GameObject("Shield");
		shield.SetActive(false);
		IfDistanceBoost graph = owner.AddComponent<IfDistanceBoost_Component>().ExposedVariables;
		graph.ObjectsToEnable = new[] { shield };
		graph.Life_time = 1f;
		Host.Run(0.1f);
		Assert.True(shield.activeSelf);
		Assert.True(owner.activeSelf);
		Host.Run(1f);
		Assert.False(owner.activeSelf);

		NewScene();
		DistanceBoost.UsedBoostTime = 0f;
		owner = new GameObject("Boost");
		owner.AddComponent<IfDistanceBoost_Component>();
		Host.Frame();
		Assert.False(owner.activeSelf);
	}

	[Fact]
	public void OwnerSurvivesALevelLoadAndOthersDoNot()
	{
		GameObject ship = new GameObject("Ship");
		ship.AddComponent<DONT_DESTROY_ONLOAD_Component>();
		GameObject rock = new GameObject("Rock");
		Host.Scene(1, () => new GameObject("Level1"));
		// The short run gives the graph its start event before the load. Level 1's callback
		// creates "Level1", which shows the new scene loaded.
		Host.Run(0.1f);

		Application.LoadLevel(1);
		Host.Frame();
		Assert.True(ship != null);
		Assert.True(rock == null);
		Assert.NotNull(GameObject.Find("Level1"));
	}

	[Fact]
	public void DamageIsPublishedToTheMasterEachUpdate()
	{
		GLOBAL_VAR graph = new GameObject("Vars").AddComponent<GLOBAL_VAR_Component>().ExposedVariables;
		graph.DAMAGE = 5;
		Host.Frame();
		// The value is published each frame under the key "GLOBAL_VAR.uscript:DAMAGE", so the
		// change from 5 to 7 shows after the next frame.
		Assert.Equal(5, master.NodeValues["GLOBAL_VAR.uscript:DAMAGE"]);
		graph.DAMAGE = 7;
		Host.Frame();
		Assert.Equal(7, master.NodeValues["GLOBAL_VAR.uscript:DAMAGE"]);
	}
}
