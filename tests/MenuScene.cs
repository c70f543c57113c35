using UnityEngine;

/// <summary>The menu scene ("SplashScene") as its scripts look it up: the camera with LevelSlider
/// and MenuSwype, the loading screen, the world panels, the theme objects and the quit dialog.
/// Buttons are cubes in front of the panels, at z 0.</summary>
public class MenuScene
{
	public readonly GameObject camera;
	public readonly LevelSlider slider;
	public readonly MenuSwype swype;
	public readonly GameObject loading;
	public readonly GameObject[] panels;

	public MenuScene()
	{
		camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 8, -10);
		camera.AddComponent<Camera>();
		slider = camera.AddComponent<LevelSlider>();
		swype = camera.AddComponent<MenuSwype>();
		swype.comfortZone = 50;
		swype.minSwipeDist = 50;
		swype.maxSwipeTime = 0.5f;
		loading = new GameObject("LoadingScreen");
		loading.transform.position = new Vector3(0, -50, 0);
		string[] worlds = { "Levels", "City", "Jungle", "Ice", "Dessert", "Extra 1", "Extra 2" };
		panels = new GameObject[worlds.Length];
		for (int i = 0; i < worlds.Length; i++)
		{
			panels[i] = new GameObject(worlds[i]) { tag = worlds[i] };
			panels[i].transform.position = new Vector3(i == 0 ? -7.5f : 30, 8, 1);
		}
		new GameObject("bubbles") { tag = "Balletjes" }.AddComponent<Renderer>();
		foreach (string theme in new[] { "background", "ondergrond", "onder" })
			new GameObject(theme).AddComponent<Renderer>();
		new GameObject("Mudtrigger").AddComponent<Mudcreate>();
		new GameObject("Quit").transform.position = new Vector3(0, -100, 0);
		new GameObject("cl").AddComponent<CryScript>();
		new GameObject("cr").AddComponent<CryScript>();
	}

	public static Transform Button(string name, float x, float y)
	{
		GameObject button = GameObject.CreatePrimitive(PrimitiveType.Cube);
		button.name = name;
		button.transform.position = new Vector3(x, y, 0);
		return button.transform;
	}

	/// <summary>A short touch at (x, y), with the mouse at the same point, then two more frames.</summary>
	public static void Tap(float x, float y)
	{
		SceneTest.Touch(TouchPhase.Began, x, y);
		Engine.Step();
		SceneTest.Touch(TouchPhase.Ended, x, y);
		Engine.Step();
		SceneTest.Release();
		Engine.Run(2);
	}

	public static void Tap(Transform button) => Tap(button.position.x, button.position.y);
}
