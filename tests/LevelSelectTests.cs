/*
 * Checks the level-select menu through simulated touches and frame steps only. Each test starts
 * from a fresh MenuScene built in the constructor, with taps counted and two level buttons at z 0.
 * Swipe and MenuScene.Tap feed the touch phases one frame apart, so the menu scripts see each
 * phase in its own update. The assertions read the slider's counter and flags, the panel
 * positions, the theme textures and the level-load counters.
 */
using UnityEngine;
using Xunit;

/// <summary>M3 and M4: browsing the worlds and choosing a level in the menu.</summary>
public class LevelSelectTests : SceneTest
{
	private readonly MenuScene menu;

	public LevelSelectTests()
	{
		menu = new MenuScene();
		// Taps count only while cancount is set; the last test clears it to show a tap is then
		// ignored.
		menu.swype.cancount = true;
		menu.slider.Z1 = MenuScene.Button("Z1", -3, 8);
		menu.slider.Z2 = MenuScene.Button("Z2", 0, 8);
	}

	/// <summary>
	/// Each phase gets its own frame, so the gesture spans three updates. Release then empties the
	/// touch list so that no phase repeats on later steps.
	/// </summary>
	private static void Swipe(float from, float to)
	{
		Touch(TouchPhase.Began, from, 100);
		Engine.Step();
		Touch(TouchPhase.Moved, to, 100);
		Engine.Step();
		Touch(TouchPhase.Ended, to, 100);
		Engine.Step();
		Release();
	}

	[Fact]
	public void M4_a_tap_on_a_level_button_loads_its_level()
	{
		MenuScene.Tap(menu.slider.Z2);

		Assert.Equal("Zoo2", Application.loadedLevelName);
		Assert.Equal(1, Application.levelRequests);
		Assert.Equal(new Vector3(0, 8, 0), menu.loading.transform.position);
	}

	[Fact]
	public void M4_a_tap_on_no_button_loads_nothing()
	{
		MenuScene.Tap(20, 8);

		Assert.Equal(0, Application.levelRequests);
	}

	[Fact]
	public void M3_a_swipe_left_slides_to_the_next_world_and_swaps_the_theme()
	{
		menu.slider.canswipe = true;
		Swipe(300, 150);
		Assert.Equal(1, menu.slider.counter);
		Assert.True(menu.slider.swipeRechts);
		// Thirty frames let the panels finish sliding before their positions and the swapped theme
		// textures are read.
		Engine.Run(30);

		Assert.Equal(-40, menu.panels[0].transform.position.x);
		Assert.Equal(-7.5f, menu.panels[1].transform.position.x);
		Assert.Equal("lvl2", GameObject.FindGameObjectWithTag("Balletjes").renderer.material.mainTexture.name);
		Assert.Equal("street", GameObject.Find("ondergrond").renderer.material.mainTexture.name);
		Assert.Equal(new Vector2(10, 1), GameObject.Find("ondergrond").renderer.material.mainTextureScale);
		Assert.Equal(0, Application.levelRequests);
	}

	[Fact]
	public void M3_a_swipe_right_on_the_first_world_bounces_back()
	{
		menu.slider.canswipe = true;
		Swipe(150, 300);
		Assert.Equal(-1, menu.slider.counter);
		// Steps until the bounce brings counter back to 0, capped at 60 frames so a stuck slider
		// fails the assert below instead of looping forever.
		for (int i = 0; i < 60 && menu.slider.counter != 0; i++)
			Engine.Step();

		Assert.Equal(0, menu.slider.counter);
		Assert.Equal(-7.5f, menu.panels[0].transform.position.x);
	}

	[Fact]
	public void M3_a_short_touch_is_a_tap_only_when_cancount_is_set_and_a_slow_swipe_is_none_nor_marks_the_next()
	{
		menu.swype.cancount = false;
		MenuScene.Tap(menu.slider.Z2);
		Assert.Equal(0, Application.levelRequests);

		menu.swype.cancount = true;
		Touch(TouchPhase.Began, 300, 100);
		Engine.Step();
		Touch(TouchPhase.Moved, 150, 100);
		Engine.Run(40);
		Touch(TouchPhase.Ended, 150, 100);
		Engine.Step();
		Assert.Equal(0, menu.slider.counter);
		Assert.True(menu.swype.couldBeSwipe);

		Swipe(150, 300);
		Assert.Equal(-1, menu.slider.counter);
		Assert.False(menu.slider.swipeRechts);
	}
}
