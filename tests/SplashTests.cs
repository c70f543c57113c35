/*
 * Checks the boot scene and the splash screen. The first test counts frames up to the menu load.
 * The second drives a press on the start button with the mouse. The third lets a splash character
 * pass the slip, turn and slip2 triggers while reading its control and mud state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>M1 and M2: booting, the splash screen's start button and its walking character.</summary>
public class SplashTests : SceneTest
{
	[Fact]
	public void M1_the_boot_scene_shows_an_ad_and_loads_the_menu_after_175_frames()
	{
		var boot = new GameObject("boot");
		boot.AddComponent<StartScript>();
		boot.AddComponent<AppLove>();
		// After exactly 175 frames the ad has been shown once but no level has been requested; the
		// load comes on frame 176.
		Engine.Run(175);
		Assert.True(AppLovin.initialised);
		Assert.Equal(1, AppLovin.interstitialsShown);
		Assert.Equal(0, Application.levelRequests);

		Engine.Step();
		Assert.Equal("SplashScene", Application.loadedLevelName);
	}

	[Fact]
	public void M1_a_press_on_start_shows_the_levels_and_unlocks_swiping_five_frames_later()
	{
		var menu = new MenuScene();
		menu.panels[0].transform.position = new Vector3(-7.5f, 40, 1);
		var taptoplay = new GameObject("taptoplay") { tag = "taptoplay" };
		TouchscriptSplash splash = menu.camera.AddComponent<TouchscriptSplash>();
		splash.StartButton = MenuScene.Button("StartButton", 0, 5);
		Input.SetMouseButton(0, true);
		Input.mousePosition = new Vector3(5, 5, 0);
		// For three frames the mouse is held at (5, 5), off the button at x 0. That sets firsthit
		// but leaves the panel at y 40.
		Engine.Run(3);
		Assert.True(splash.firsthit);
		Assert.Equal(40, menu.panels[0].transform.position.y);

		Input.mousePosition = new Vector3(0, 5, 0);
		Engine.Step();
		Input.SetMouseButton(0, false);
		// Moving onto the button and then releasing brings the first panel to y 8, z 0 and pushes
		// taptoplay to z -100.
		Assert.Equal(new Vector3(-7.5f, 8, 0), menu.panels[0].transform.position);
		Assert.Equal(-100, taptoplay.transform.position.z);
		Engine.Run(4);
		// canswipe is still false four frames after the release and true two frames later.
		Assert.False(menu.slider.canswipe);
		Engine.Run(2);
		Assert.True(menu.slider.canswipe);
		Assert.True(menu.swype.cancount);
	}

	[Fact]
	public void M2_the_splash_character_slips_turns_around_and_speeds_up()
	{
		GameObject ground = Cube("ground", 0, -0.5f);
		ground.transform.localScale = new Vector3(100, 1, 10);
		var player = new GameObject("Player") { tag = "Player" };
		player.transform.position = new Vector3(0, 0.65f, -2.6f);
		player.transform.localScale = new Vector3(1, 1.3f, 1);
		SplashScreenPlayerControl control = player.AddComponent<SplashScreenPlayerControl>();
		var graphics = new GameObject("graphics") { tag = "playergraphics" };
		graphics.AddComponent<Renderer>();
		graphics.AddComponent<FlipAnimationScript>();
		Animate_texture animation = graphics.AddComponent<Animate_texture>();
		Mudcreate mud = new GameObject("mud") { tag = "mudtrigger" }.AddComponent<Mudcreate>();
		Cube("slip", 6, 1, -2.6f, trigger: true).AddComponent<SlipCharacter>();
		GameObject turn = Cube("turn", 10, 1, -2.6f, trigger: true);
		turn.AddComponent<TurnAroundCharacter>();
		GameObject slip2 = Cube("slip2", -5, 1, 0, trigger: true);
		slip2.transform.localScale = new Vector3(1, 4, 10);
		slip2.AddComponent<SlipCharacter2>();

		// Each loop stops on its condition or after 300 frames, so a character that never reaches
		// a trigger fails the asserts instead of hanging.
		for (int i = 0; i < 300 && !mud.mudtrigger; i++)
			Engine.Step();
		Engine.Step();
		Assert.True(player.transform.position.x > 4);
		Assert.Equal(-1, graphics.transform.localScale.x);
		Assert.Equal(4, animation.rowNumber);
		Assert.Equal(7, control.backwardSpeed);

		for (int i = 0; i < 300 && control.direction > 0; i++)
			Engine.Step();
		Assert.False(mud.mudtrigger);
		Assert.Equal(0, animation.rowNumber);
		Assert.Equal(10, animation.fps);
		Assert.True(control.accelerate);
		Engine.Run(20);
		Assert.True(control.backwardSpeed > 3);
		float x = player.transform.position.x;
		Engine.Run(10);
		// After the turn the character moves toward smaller x, checked over ten frames.
		Assert.True(player.transform.position.x < x);

		for (int i = 0; i < 300 && mud.heen > 0; i++)
			Engine.Step();
		// Reaching slip2 sets the mud force to -1000. Sixty frames later heen is 1, the force is
		// 1000 and at least 19 spheres exist.
		Assert.Equal(-1000, mud.force);
		Assert.True(mud.mudtrigger);
		Engine.Run(60);
		Assert.Equal(1, mud.heen);
		Assert.Equal(1000, mud.force);
		Assert.True(Engine.objects.Count(o => o.name == "Sphere") >= 19);
	}
}
