/*
 * Builds a bounce pad trigger in the player's path and steps the engine, then reads the game's
 * state through flags, texture names and the record of played sounds. The first test follows one
 * bounce from launch to landing: the player's upward speed, the pressed pad, the linked catapult
 * and the boink sound, then checks that each has been reset. The second test drives a bouncescript
 * directly, without a level or a player.
 */
using UnityEngine;
using Xunit;

/// <summary>L10: bounce pads and catapults in the zoo level.</summary>
public class BounceTests : SceneTest
{
	[Fact]
	public void L10_a_bounce_pad_launches_the_player_presses_its_pad_and_fires_its_catapult()
	{
		var level = new ZooLevel();
		level.loading.GetComponent<Audio>().BoinkSound = new AudioClip { name = "boink" };
		// The player starts at x 50. The pad is centred at x 56 with an x scale of 1, so it spans
		// 55.5 to 56.5, and the player must run about five units before it enters.
		level.player.transform.position = new Vector3(50, 0.65f, -2.6f);
		GameObject pad = Cube("pad", 56, 1, 0, trigger: true);
		// A y scale of 4 about y 1 spans -1 to 3, and a z scale of 10 spans -5 to 5, so the
		// player's y of 0.65 and z of -2.6 fall inside the box.
		pad.transform.localScale = new Vector3(1, 4, 10);
		bounchy bounce = pad.AddComponent<bounchy>();
		bounce.BouncheAmount = 30;
		bounce.bouncy = true;
		// The assertions below expect the pad with number 1 to drive the objects named bounce1 and
		// Kata1.
		bounce.bouncenumber = 1;
		bounce.katapult = true;
		bounce.katanumber = 1;
		GameObject padGraphics = Cube("bounce1", 56, -10);
		GameObject kata = Cube("Kata1", 56, -20);
		kata.AddComponent<katascript>();
		var control = level.player.GetComponent<SidescrollControl>();

		// The 60-frame cap stops a launch that never happens from looping forever; the Equal below
		// then fails instead.
		for (int i = 0; i < 60 && control.upwardSpeed == 0; i++)
			Engine.Step();
		Assert.Equal(30, control.upwardSpeed);
		Assert.True(control.bounched);
		Assert.True(level.loading.GetComponent<Audio>().boink);
		Assert.Equal("bounche1druk", padGraphics.renderer.material.mainTexture.name);
		Engine.Run(3);
		Assert.Equal("kata2", kata.renderer.material.mainTexture.name);
		// 1.5 is well above the start height of 0.65, so the player must have been lifted.
		Assert.True(level.player.transform.position.y > 1.5f);

		// Steps until upwardSpeed is back at zero, then expects every effect of the bounce to be
		// reset and the boink sound to have played once only.
		for (int i = 0; i < 60 && control.upwardSpeed != 0; i++)
			Engine.Step();
		Assert.Equal("bounche1", padGraphics.renderer.material.mainTexture.name);
		Assert.False(level.loading.GetComponent<Audio>().boink);
		Assert.False(level.player.GetComponent<SwipeScript>().couldBeSwipe);
		Assert.Equal("kata4", kata.renderer.material.mainTexture.name);
		Assert.False(kata.GetComponent<katascript>().shoot);
		Assert.Single(AudioSource.played, p => p.clip?.name == "boink");
	}

	[Fact]
	public void L10_a_pressed_pad_shows_its_pressed_texture_for_three_frames()
	{
		GameObject blue = Cube("pad", 0, 0);
		bouncescript pad = blue.AddComponent<bouncescript>();
		pad.bluebounce = true;
		pad.bounce = true;
		// After three frames the pressed texture is still shown; the fourth frame restores the
		// plain one.
		Engine.Run(3);
		Assert.Equal("bounche2druk", blue.renderer.material.mainTexture.name);
		Engine.Step();
		Assert.Equal("bounche2", blue.renderer.material.mainTexture.name);
	}
}
