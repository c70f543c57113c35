/*
 * Before each test, the constructor loads a ZooLevel, puts the player at x 50 and runs 20 frames.
 * Zone<T> then places a trigger box holding a T at a chosen x in the player's path. The tests step
 * until the player enters it and check death, respawn at a reset point, destruction of the player,
 * splashes, cloning and teleporting.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>L9: dying and respawning in the zoo level.</summary>
public class DeathTests : SceneTest
{
	private readonly ZooLevel level;
	private SidescrollControl Control => level.player.GetComponent<SidescrollControl>();

	public DeathTests()
	{
		level = new ZooLevel();
		level.player.transform.position = new Vector3(50, 0.65f, -2.6f);
		// Every zone below is placed at x 55 to 60, still ahead of the player after these 20
		// frames.
		Engine.Run(20);
	}

	private static GameObject Zone<T>(float x) where T : Component
	{
		// At y 1 with scale (1, 4, 10), the box spans -1 to 3 in y and -5 to 5 in z, so a player
		// at y 0.65 and z -2.6 crossing its x passes through it.
		GameObject zone = Cube("zone", x, 1, 0, trigger: true);
		zone.transform.localScale = new Vector3(1, 4, 10);
		zone.AddComponent<T>();
		return zone;
	}

	private static Transform ResetPoint()
	{
		var reset = new GameObject("reset");
		// x 40 lies behind the start at 50, which lets the respawn tests tell a reset from a run
		// that merely stopped.
		reset.transform.position = new Vector3(40, 0.65f, -2.6f);
		return reset.transform;
	}

	private void RunUntilDead()
	{
		// The 60-frame cap turns a missed zone into a failed assertion rather than a hang.
		for (int i = 0; i < 60 && !Control.death; i++)
			Engine.Step();
	}

	[Fact]
	public void L9_running_into_a_wall_kills_the_player_and_shows_the_death_view()
	{
		Zone<SmashWall>(58);
		Engine.Run(60);

		Assert.True(Control.death);
		Assert.Equal(0, Control.backwardSpeed);
		Assert.True(level.player.GetComponent<SwipeScript>().death);
		float x = level.player.transform.position.x;
		// A dead player must not move: x is recorded and must be unchanged 30 frames later.
		Engine.Run(30);
		Assert.Equal(x, level.player.transform.position.x);
		Assert.Equal(4, level.graphics.GetComponent<Animate_texture>().rowNumber);
		Assert.Single(AudioSource.played, p => p.source == level.loading.audio);
		Vector3 camera = level.camera.transform.position;
		// The object named af is expected one unit below the camera, at z 0.
		Assert.Equal(new Vector3(camera.x, camera.y - 1, 0), GameObject.Find("af").transform.position);
	}

	[Fact]
	public void L9_a_reset_zone_destroys_the_player()
	{
		Zone<ResetGame>(58);
		Engine.Run(60);

		Assert.True(level.camera.GetComponent<SmoothFollow2D>().death);
		// Object's == reports a destroyed player as null.
		Assert.True(level.player == null);
		Assert.Null(GameObject.FindGameObjectWithTag("Player"));
	}

	[Fact]
	public void L9_falling_into_water_splashes_then_respawns_the_player()
	{
		OnderwaterTrigger water = Zone<OnderwaterTrigger>(58).GetComponent<OnderwaterTrigger>();
		water.speler = level.player.transform;
		water.resetpositie = ResetPoint();
		RunUntilDead();
		Engine.Run(10);
		// 36 Spheres ten frames after death are the splash; backwardSpeed stays 0 until the
		// respawn about 60 frames after death restores 12.
		Assert.Equal(36, Engine.objects.Count(o => o.name == "Sphere"));
		Engine.Run(20);
		Assert.Equal(0, Control.backwardSpeed);

		Engine.Run(30);
		Assert.False(Control.death);
		Assert.Equal(12, Control.backwardSpeed);
		Assert.False(water.trigger);
		Assert.True(level.player.transform.position.x < 50);
	}

	[Fact]
	public void L9_a_tutorial_wall_respawns_the_player_after_50_frames()
	{
		SmashwallTut1 wall = Zone<SmashwallTut1>(58).GetComponent<SmashwallTut1>();
		wall.speler = level.player.transform;
		wall.resetpositie = ResetPoint();
		RunUntilDead();
		// The player is still dead 50 frames after death; the 51st frame respawns it at x 40,
		// compared to the nearest whole unit.
		Engine.Run(50);
		Assert.True(Control.death);

		Engine.Run(1);
		Assert.False(Control.death);
		Assert.Equal(12, Control.backwardSpeed);
		Assert.Equal(40, level.player.transform.position.x, 0);
	}

	[Fact]
	public void L9_a_water_splash_throws_36_drops_and_sounds_once_per_entry()
	{
		level.loading.GetComponent<Audio>().WaterSound = new AudioClip { name = "water" };
		WaterSplash splash = Zone<WaterSplash>(58).GetComponent<WaterSplash>();
		Engine.Run(60);

		// ?. is needed because a Material made with no texture has a null mainTexture.
		Assert.Equal(36, Engine.objects.Count(o => o.name == "Cube" && o.renderer.material.mainTexture?.name == "waterkleur"));
		Assert.False(splash.trigger);
		// The audio flags are cleared and exactly one water sound plays, though the player crosses
		// the zone during the 60 frames.
		Assert.False(level.loading.GetComponent<Audio>().water);
		Assert.False(level.loading.GetComponent<Audio>().oneWater);
		Assert.Single(AudioSource.played, p => p.clip?.name == "water");
	}

	[Fact]
	public void L9_triggers_destroy_what_enters_copy_or_move_the_player_and_drop_a_ball_stop()
	{
		// The cube falls under default gravity from y 5 into the bin trigger at the same x and
		// must be destroyed.
		GameObject falling = Cube("falling", 20, 5);
		falling.AddComponent<Rigidbody>();
		Cube("bin", 20, 0, 0, trigger: true).AddComponent<DestroyOnHit>();
		var spawn = new GameObject("spawn");
		spawn.transform.position = new Vector3(100, 5, -2.6f);
		// The zones lie in running order. The respawn at 55 places one clone at the spawn point (x
		// 100). The ball trigger at 57 removes BallStop2, matching ballnummer 2. The teleport at
		// 60 sends the original to (150, 500).
		PlayerRespawn respawn = Zone<PlayerRespawn>(55).GetComponent<PlayerRespawn>();
		respawn.Player = level.player;
		respawn.spawnPoint = spawn.transform;
		var far = new GameObject("far");
		far.transform.position = new Vector3(150, 500, -2.6f);
		Zone<Teleport>(60).GetComponent<Teleport>().TeleportLocation = far.transform;
		Zone<TriggerBall>(57).GetComponent<TriggerBall>().ballnummer = 2;
		GameObject ballStop = Cube("BallStop2", 0, 50);

		Engine.Run(60);

		Assert.True(falling == null);
		Assert.Single(Engine.objects, o => o.name == "Player(Clone)");
		Assert.True(GameObject.Find("Player(Clone)").transform.position.x >= 100);
		Assert.True(level.player.transform.position.x > 150);
		Assert.True(ballStop == null);

		GameObject clone = GameObject.Find("Player(Clone)");
		SwipeScript swipe = clone.GetComponent<SwipeScript>();
		CharacterController own = clone.GetComponent<CharacterController>();
		// The clone's SwipeScript must hold the clone's own controller, not the original's.
		Assert.Same(own, swipe.character);
		Assert.True(own.isGrounded);
		// A swipe 100 pixels to the right. After release, the clone stays grounded and both swipe
		// flags are cleared.
		Touch(TouchPhase.Began, 400, 300);
		Engine.Step();
		Touch(TouchPhase.Moved, 500, 300);
		Engine.Step();
		Release();
		Engine.Run(90);
		Assert.True(own.isGrounded);
		// The original, sent to y 500, is not expected to have landed.
		Assert.False(level.player.GetComponent<CharacterController>().isGrounded);
		Assert.False(swipe.swipeX);
		Assert.False(swipe.xdirection);
	}
}
