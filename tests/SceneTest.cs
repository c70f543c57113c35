using System;
using UnityEngine;
using Xunit;

// The engine stand-in is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, fresh PlayerPrefs, input and ads, and fails if a
/// script threw.</summary>
public abstract class SceneTest : IDisposable
{
	protected SceneTest()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		AppLovin.initialised = false;
		AppLovin.interstitialsShown = 0;
	}

	public void Dispose()
	{
		Assert.Empty(Engine.errors);
	}

	/// <summary>A unit cube named name at (x, y, z), a trigger when trigger is set.</summary>
	protected static GameObject Cube(string name, float x, float y, float z = 0, bool trigger = false, string tag = "Untagged")
	{
		GameObject cube = GameObject.CreatePrimitive(PrimitiveType.Cube);
		cube.name = name;
		cube.tag = tag;
		cube.transform.position = new Vector3(x, y, z);
		cube.collider.isTrigger = trigger;
		return cube;
	}

	/// <summary>The first touch at (x, y) in this phase, with the mouse at the same point.</summary>
	public static void Touch(TouchPhase phase, float x, float y)
	{
		Input.touches = new[] { new Touch { position = new Vector2(x, y), phase = phase } };
		Input.mousePosition = new Vector3(x, y, 0);
	}

	public static void Release()
	{
		Input.touches = new Touch[0];
	}
}
