/*
 * Checks the player's running, jumping, gliding and swiping in a ZooLevel. The helper properties
 * fetch the player's and the graphics' components on every access. Jump shows a single Began touch
 * for one frame. SwipeInAir jumps, waits five frames and then moves a new touch, so the gesture
 * lands while the player is off the ground. The tests run frames and compare velocities, animation
 * rows and flags.
 */
using UnityEngine;
using Xunit;

/// <summary>L1 to L3: running, jumping, gliding and swiping in the zoo level as the example joins it.</summary>
public class RunTests : SceneTest
{
	private readonly ZooLevel level;
	/// <summary>
	/// These properties call GetComponent on each use, so flags set in one step are read fresh in
	/// the next.
	/// </summary>
	private SidescrollControl Control => level.player.GetComponent<SidescrollControl>();
	private SwipeScript Swipe => level.player.GetComponent<SwipeScript>();
	private Animate_texture AT => level.graphics.GetComponent<Animate_texture>();
	private bool Grounded => level.player.GetComponent<CharacterController>().isGrounded;

	public RunTests()
	{
		level = new ZooLevel();
	}

	private void Jump()
	{
		Touch(TouchPhase.Began, 400, 200);
		Engine.Step();
		Release();
	}

	/// <summary>Jumps, then in the air moves a touch from (400, 300) to (x, y).</summary>
	private void SwipeInAir(float x, float y)
	{
		Jump();
		Engine.Run(5);
		Touch(TouchPhase.Began, 400, 300);
		Engine.Step();
		Touch(TouchPhase.Moved, x, y);
		Engine.Step();
	}

	[Fact]
	public void L1_the_player_runs_on_the_ground_and_a_touch_jumps()
	{
		AT.rowNumber = 3;
		AT.fps = 0;
		// Twenty frames pass before the start x is taken, so the 60 measured frames leave out the
		// start-up.
		Engine.Run(20);
		float x = level.player.transform.position.x;
		Engine.Run(60);

		// A precision of 2 compares the distance rounded to two decimals.
		Assert.Equal(12 * 1.1f, level.player.transform.position.x - x, 2);
		Assert.True(Grounded);
		Assert.Equal(0, AT.rowNumber);
		Assert.Equal(10, AT.fps);

		Jump();
		Assert.False(Grounded);
		// One frame after the jump, the vertical velocity is expected to be 40 - 80 × FrameTime,
		// compared to 3 decimals.
		Assert.Equal(40 - 80 * Engine.FrameTime, Control.velocity.y, 3);
		Engine.Run(10);
		Assert.True(level.player.transform.position.y > 3);
		Engine.Run(60);
		Assert.True(Grounded);
		Assert.Equal(0.65f, level.player.transform.position.y, 3);
	}

	[Fact]
	public void L1_a_held_touch_jumps_once_and_a_touch_while_dead_does_not_jump()
	{
		Engine.Run(20);
		Touch(TouchPhase.Stationary, 400, 200);
		// A Stationary touch held for 120 frames must not repeat the jump, and being grounded
		// after the wait shows that it did not.
		Engine.Run(120);
		Assert.True(Grounded);
		Engine.Run(30);
		Assert.True(Grounded);

		Release();
		Engine.Step();
		Control.death = true;
		Vector3 before = level.player.transform.position;
		Touch(TouchPhase.Began, 400, 200);
		Engine.Run(5);
		Assert.Equal(before.x, level.player.transform.position.x);
		Assert.Equal(before.y, level.player.transform.position.y);
		// While death is set, a new touch must leave the position unchanged and give no upward
		// velocity.
		Assert.True(Control.velocity.y <= 0);
	}

	[Fact]
	public void L2_holding_a_touch_while_falling_glides_with_the_saved_parachute()
	{
		PlayerPrefs.SetFloat("parachute", 3);
		Engine.Run(20);
		Touch(TouchPhase.Began, 400, 200);
		Engine.Step();
		Touch(TouchPhase.Stationary, 400, 200);
		Engine.Run(40);

		Assert.False(Grounded);
		// With parachute 3 saved, the glide velocity is exactly 4.8, unlike the zweefSpeed case
		// that follows.
		Assert.Equal(4.8f, Control.velocity.y);
		Assert.Equal(2, AT.rowNumber);
		Assert.Equal(1, AT.colNumber);
		Assert.Equal(0, AT.fps);
	}

	[Fact]
	public void L2_without_a_parachute_it_glides_at_zweefSpeed_and_dying_in_the_air_smashes_once()
	{
		Engine.Run(20);
		Touch(TouchPhase.Began, 400, 200);
		Engine.Step();
		Touch(TouchPhase.Stationary, 400, 200);
		Engine.Run(40);
		Assert.Equal(Control.zweefSpeed, Control.velocity.y);
		Assert.Equal(1, AT.rowNumber);

		Control.death = true;
		Engine.Run(30);
		Assert.Equal(4, AT.rowNumber);
		Assert.True(level.loading.GetComponent<Audio>().smash);
		// Assert.Single shows the smash sound played once, even though death stays set for 30
		// frames.
		Assert.Single(AudioSource.played, p => p.source == level.loading.audio);
	}

	[Fact]
	public void L3_a_swipe_down_in_the_air_dives_and_landing_clears_it()
	{
		Engine.Run(20);
		SwipeInAir(400, 200);

		Assert.Equal(-45, Control.swipeSpeed);
		Assert.False(Control.canFly2);
		Engine.Step();
		Assert.Equal(5, AT.rowNumber);

		Release();
		Engine.Run(60);
		Assert.True(Grounded);
		Assert.Equal(0, Control.swipeSpeed);
		Assert.True(Control.canFly2);
		Assert.False(Swipe.ydirection);
	}

	[Fact]
	public void L3_a_swipe_right_sets_xswipe_and_no_swipe_works_while_dead()
	{
		Engine.Run(20);
		SwipeInAir(500, 300);
		Assert.True(Control.xswipe);
		Assert.True(Swipe.swipeX);

		Release();
		Engine.Run(60);
		Assert.False(Swipe.swipeX);
		Assert.False(Control.xswipe);

		Swipe.death = true;
		SwipeInAir(400, 200);
		Assert.Equal(0, Control.swipeSpeed);
		Assert.True(Control.canFly2);
	}
}
