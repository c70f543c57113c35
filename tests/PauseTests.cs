/*
 * Checks pausing and the end-of-level buttons of the touchScript on a ZooLevel camera. The
 * constructor places five button cubes at y 40, z -5 and runs 30 frames before any test clicks.
 * Click holds mouse button 0 for one frame at a button's position. Each test then checks
 * Time.timeScale, the menu positions and the level-load counters.
 */
using UnityEngine;
using Xunit;

/// <summary>L8: pausing and the end-of-level buttons of touchScript on the zoo level's camera.</summary>
public class PauseTests : SceneTest
{
	private readonly ZooLevel level;
	private readonly touchScript touch;

	public PauseTests()
	{
		level = new ZooLevel();
		touch = level.camera.GetComponent<touchScript>();
		touch.pause = Cube("pause", 0, 40, -5).transform;
		touch.menuknopContinue = Cube("menuknopContinue", 2, 40, -5).transform;
		touch.menuknopRetry = Cube("menuknopRetry", 4, 40, -5).transform;
		touch.menuknopPause = Cube("menuknopPause", 6, 40, -5).transform;
		touch.MenuButton = Cube("MenuButton", 8, 40, -5).transform;
		// The 30 frames let the scripts run their first updates before any test acts.
		Engine.Run(30);
	}

	private static void Click(Transform button)
	{
		// The button's world position, z included, is used directly as the mouse position.
		Input.mousePosition = button.position;
		Input.SetMouseButton(0, true);
		Engine.Step();
		Input.SetMouseButton(0, false);
	}

	[Fact]
	public void L8_escape_pauses_and_the_pause_menu_continues_retries_or_leaves()
	{
		Input.SetKey(KeyCode.Escape, true);
		Engine.Step();
		Input.SetKey(KeyCode.Escape, false);
		GameObject menu = GameObject.Find("PauseMenu");
		Assert.Equal(level.camera.transform.position.x, menu.transform.position.x);
		Assert.Equal(level.camera.transform.position.y + 1, menu.transform.position.y);
		Assert.Equal(0, Time.timeScale);
		float x = level.player.transform.position.x;
		// With timeScale at 0, ten more frames must leave the player's x unchanged.
		Engine.Run(10);
		Assert.Equal(x, level.player.transform.position.x);

		Click(touch.menuknopContinue);
		Assert.Equal(touch.SceneSpeed, Time.timeScale);
		Assert.Equal(level.camera.transform.position.y - 20, menu.transform.position.y);

		Click(touch.pause);
		Assert.Equal(0, Time.timeScale);
		// Setting loadedLevel to 3 first lets the retry assert show that the same level index was
		// requested again.
		Application.loadedLevel = 3;
		Click(touch.menuknopRetry);
		Assert.Equal(1, Application.levelRequests);
		Assert.Equal(3, Application.loadedLevel);
		Click(touch.MenuButton);
		Assert.Equal("SplashScene", Application.loadedLevelName);
		Assert.Equal(level.camera.transform.position.x, level.loading.transform.position.x);
	}

	[Fact]
	public void L8_no_pause_once_the_level_is_complete()
	{
		touch.canPause = true;
		Input.SetKey(KeyCode.Escape, true);
		Engine.Step();
		Click(touch.pause);
		// With canPause set, neither Escape nor the pause button may stop time.
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void L8_Continue_fast_forwards_the_count_then_loads_the_next_level()
	{
		touch.kanvolgend = true;
		Click(touch.boardContinue);
		Assert.Equal(0, Application.levelRequests);
		// The first Continue, with only kanvolgend set, fast-forwards the coconut tally to 400 and
		// loads nothing. Only after canff is set does the second click load the next level.
		Assert.Equal(400, level.coconutCount.GetComponent<CoconutFinishCount>().counter);

		touch.canff = true;
		Click(touch.boardContinue);
		Assert.Equal("Zoo2", Application.loadedLevelName);
	}

	[Fact]
	public void L8_Continue_on_the_last_level_needs_more_than_starsNeeded_stars()
	{
		touch.LastLevel = true;
		touch.starsNeeded = 6;
		touch.kanvolgend = true;
		touch.canff = true;
		// A sterAmount equal to starsNeeded is not enough: 6 sends the player back to the menu
		// scene, while 7 loads the next level.
		touch.sterAmount = 6;
		Click(touch.boardContinue);
		Assert.Equal("SplashScene", Application.loadedLevelName);

		touch.sterAmount = 7;
		Click(touch.boardContinue);
		Assert.Equal("Zoo2", Application.loadedLevelName);
	}

	[Fact]
	public void L8_the_buttons_follow_the_finish()
	{
		var finish = new GameObject("FinishMenu") { tag = "Finish" };
		var menu = new GameObject("menu") { tag = "menupositie" };
		var retry = new GameObject("retry") { tag = "retrypositie" };
		var catcher = new GameObject("catch") { tag = "menucatch" };
		GameObject holder = Cube("holder", 0, 0);
		holder.AddComponent<Rigidbody>();
		holder.AddComponent<MenuScript>();
		knoppositie buttons = holder.AddComponent<knoppositie>();
		buttons.PositieXMenu = -2;
		buttons.PositieYMenu = 1;
		buttons.PositieXRetry = 2;
		holder.AddComponent<Menucatch>();
		Engine.Step();

		// Every finish-menu piece is placed from the camera's x at y 25.3 and z -15. The menu adds
		// the knoppositie offset (-2, 1) and retry adds (2, 0), each also 0.5 nearer in z; retry's
		// y offset is left unset here.
		Vector3 at = new Vector3(level.camera.transform.position.x, 25.3f, -15);
		Assert.Equal(at, finish.transform.position);
		Assert.Equal(at + new Vector3(-2, 1, -0.5f), menu.transform.position);
		Assert.Equal(at + new Vector3(2, 0, -0.5f), retry.transform.position);
		Assert.Equal(new Vector3(at.x, 2, -15), catcher.transform.position);
	}
}
