/*
 * Checks camera following, parallax scenery and several small scene scripts, each test in its own
 * scene. Each test adds components and runs frames so their updates take effect. It then checks
 * positions, scales, texture offsets, the camera's projection or Time.timeScale.
 */
using UnityEngine;
using Xunit;

/// <summary>L13: the camera and the scenery.</summary>
public class SceneryTests : SceneTest
{
	[Fact]
	public void L13_the_camera_follows_the_player_and_the_scenery_follows_the_camera()
	{
		var level = new ZooLevel();
		var back = new GameObject("back");
		Paralax paralax = back.AddComponent<Paralax>();
		paralax.offset = 4;
		paralax.FollowCamera = true;
		var front = new GameObject("front");
		front.AddComponent<Paralax>().offset = 2;
		back.AddComponent<setarrow>();
		new GameObject("arrow2");
		level.player.transform.rotation = Quaternion.AngleAxis(90, Vector3.up);
		level.graphics.GetComponent<FollowTransform>().faceForward = true;
		Engine.Step();
		float start = level.camera.transform.position.x;
		Engine.Run(60);

		float moved = level.camera.transform.position.x - start;
		Assert.Equal(level.player.transform.position.x + 10, level.camera.transform.position.x, 1);
		// Back, with offset 4 and FollowCamera set, moves a quarter of the camera's travel the
		// same way. Front, with offset 2, moves half of it the other way. For 40 units of camera
		// travel that is 10 and -20.
		Assert.Equal(moved / 4, back.transform.position.x, 1);
		Assert.Equal(-moved / 2, front.transform.position.x, 1);
		Assert.Equal(20, GameObject.Find("arrow2").transform.position.y);
		Assert.Equal(level.player.transform.position, level.graphics.transform.position);
		Assert.Equal(1, level.graphics.transform.forward.x, 3);
	}

	[Fact]
	public void L13_Accelerate_holds_its_speed_within_MaxSpeed_both_ways()
	{
		GameObject cart = Cube("cart", 0, 0);
		Accelerate accelerate = cart.AddComponent<Accelerate>();
		Engine.Run(300);
		// Speed may miss MaxSpeed by up to one frame of acceleration, hence the range of one step
		// on either side.
		float step = accelerate.Acceleration * Engine.FrameTime;
		Assert.InRange(accelerate.Speed, accelerate.MaxSpeed - step, accelerate.MaxSpeed + step);
		Assert.True(cart.transform.position.x > 30);

		accelerate.turn = true;
		Engine.Run(300);
		Assert.InRange(accelerate.Speed, -accelerate.MaxSpeed - step, -accelerate.MaxSpeed + step);
	}

	[Fact]
	public void L13_Animate_texture_shows_the_cell_for_the_time()
	{
		GameObject sprite = Cube("sprite", 0, 0);
		Animate_texture animation = sprite.AddComponent<Animate_texture>();
		animation.rowNumber = 1;
		Engine.Run(20);

		// The column index is the time in tenths of a second modulo 4. For example, at Time.time
		// 0.5 it is 5 % 4 = 1, an x offset of 0.25. Row 1 gives a y offset of 0.75 - 0.25 = 0.5.
		int index = (int)(Time.time * 10) % 4;
		Assert.Equal(new Vector2(index * 0.25f, 0.75f - 0.25f), sprite.renderer.material.mainTextureOffset);
		Assert.Equal(new Vector2(0.25f, 0.25f), sprite.renderer.material.mainTextureScale);
	}

	[Fact]
	public void L13_ObliqueNear_makes_the_plane_the_camera_s_near_plane()
	{
		var eye = new GameObject("camera");
		eye.transform.position = new Vector3(0, 5, -10);
		Camera camera = eye.AddComponent<Camera>();
		var water = new GameObject("water");
		water.transform.position = new Vector3(0, 2, 0);
		eye.AddComponent<ObliqueNear>().plane = water.transform;
		Engine.Step();

		float Depth(Vector3 point)
		{
			Vector3 view = camera.worldToCameraMatrix.MultiplyPoint(point);
			Vector4 clip = camera.projectionMatrix * new Vector4(view.x, view.y, view.z, 1);
			// Dividing by w gives normalized depth, where -1 marks the near plane in the
			// OpenGL-style clip space Unity's projection matrices use.
			return clip.z / clip.w;
		}
		// A point on the water plane at y 2 lies exactly on the near plane. A point above it falls
		// in front of the near plane (below -1), and a point beneath it lies beyond (above -1).
		Assert.Equal(-1, Depth(new Vector3(3, 2, 5)), 3);
		Assert.True(Depth(new Vector3(0, 3, 5)) < -1);
		Assert.True(Depth(new Vector3(0, 1, 5)) > -1);
	}

	[Fact]
	public void L13_flips_platforms_and_game_speed()
	{
		GameObject sprite = Cube("sprite", 0, 0);
		sprite.transform.localScale = new Vector3(2, 1, 1);
		sprite.AddComponent<FlipAnimationScript>();
		GameObject mud = Cube("mud", 0, 0);
		mud.transform.localScale = new Vector3(2, 1, 1);
		mud.AddComponent<flipmud>();
		GameObject platform = Cube("platform", 0, 10);
		PlatformMover mover = platform.AddComponent<PlatformMover>();
		mover.Vert = true;
		mover.maxAmount = 3;
		mover.step = 0.5f;
		new GameObject("speed").AddComponent<GameSpeed>();
		Engine.Step();
		sprite.GetComponent<FlipAnimationScript>().X = -2;
		mover.death = true;
		Engine.Run(20);

		Assert.Equal(-2, sprite.transform.localScale.x);
		Assert.Equal(-2, mud.transform.localScale.x);
		// With death set, the platform ends 3 units lower, at y 7 from its start at 10.
		Assert.Equal(7, platform.transform.position.y);
		Assert.Equal(1.2f, Time.timeScale);
		// With timeScale at 1.2, deltaTime is 1.2 times a 1/60 frame.
		Assert.Equal(1.2f / 60, Time.deltaTime, 5);
	}
}
