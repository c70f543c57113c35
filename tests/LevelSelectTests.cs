using UnityEngine;
using Xunit;

public class LevelSelectTests : SceneTest
{
	private readonly LevelSlider slider;
	private readonly GameObject loading;

	public LevelSelectTests()
	{
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 8, -10);
		camera.AddComponent<Camera>();
		slider = camera.AddComponent<LevelSlider>();
		MenuSwype swype = camera.AddComponent<MenuSwype>();
		swype.cancount = true;
		swype.comfortZone = 50;
		swype.minSwipeDist = 50;
		swype.maxSwipeTime = 0.5f;
		loading = new GameObject("LoadingScreen");
		loading.transform.position = new Vector3(0, -50, 0);
		slider.Z1 = Cube("Z1", -3, 8).transform;
		slider.Z2 = Cube("Z2", 0, 8).transform;
	}

	private static void Tap(float x, float y)
	{
		Touch(TouchPhase.Began, x, y);
		Engine.Step();
		Touch(TouchPhase.Ended, x, y);
		Engine.Step();
		Release();
		Engine.Run(2);
	}

	[Fact]
	public void M4_a_tap_on_a_level_button_loads_its_level()
	{
		Tap(0, 8);

		Assert.Equal("Zoo2", Application.loadedLevelName);
		Assert.Equal(1, Application.levelRequests);
		Assert.Equal(new Vector3(0, 8, 0), loading.transform.position);
	}

	[Fact]
	public void M4_a_tap_on_no_button_loads_nothing()
	{
		Tap(20, 8);

		Assert.Equal(0, Application.levelRequests);
	}
}
