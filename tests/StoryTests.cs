/*
 * Checks the two story screens: a story that scrolls past and then loads its level, and a skip
 * control that loads the level as soon as it is pressed. Both tests share a main camera at (3, 4,
 * -10) and a loading screen parked at y -50. When the level loads, the loading screen is expected
 * at the camera's x and y with z 0.
 */
using UnityEngine;
using Xunit;

/// <summary>M10: the story screens.</summary>
public class StoryTests : SceneTest
{
	private readonly GameObject camera;
	private readonly GameObject loading;

	public StoryTests()
	{
		camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(3, 4, -10);
		camera.AddComponent<Camera>();
		loading = new GameObject("LoadingScreen");
		loading.transform.position = new Vector3(0, -50, 0);
	}

	[Fact]
	public void M10_the_story_scrolls_past_and_then_loads_its_level()
	{
		var story = new GameObject("story");
		VerhaalSchuifScript scroll = story.AddComponent<VerhaalSchuifScript>();
		scroll.level = "Zoo1";
		scroll.loading = loading.transform;
		scroll.camera1 = camera.transform;
		// After 620 frames the story has moved to about x -49.6 and no level has been requested
		// yet. Ten more frames must load Zoo1.
		Engine.Run(620);
		Assert.Equal(0, Application.levelRequests);
		Assert.Equal(-49.6f, story.transform.position.x, 1);

		Engine.Run(10);
		Assert.Equal("Zoo1", Application.loadedLevelName);
		Assert.Equal(new Vector3(3, 4, 0), loading.transform.position);
	}

	[Fact]
	public void M10_a_press_on_skip_loads_the_level_at_once()
	{
		verhaalscriptcont skip = camera.AddComponent<verhaalscriptcont>();
		skip.level = "City1";
		skip.loading = loading.transform;
		skip.slaOver = Cube("slaOver", 5, 2).transform;
		// The pointer stays off slaOver for three frames. Hovering over it at (5, 2) without a
		// press still loads nothing, and only a press there loads City1.
		Input.mousePosition = new Vector3(0, 0, 0);
		Engine.Run(3);
		Assert.Equal(0, Application.levelRequests);

		Input.mousePosition = new Vector3(5, 2, 0);
		Engine.Step();
		Assert.Equal(0, Application.levelRequests);

		Input.SetMouseButton(0, true);
		Engine.Step();
		Assert.Equal("City1", Application.loadedLevelName);
		Assert.Equal(new Vector3(3, 4, 0), loading.transform.position);
	}
}
