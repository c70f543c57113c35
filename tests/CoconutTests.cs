/*
 * Each test gets a fresh ZooLevel, because xUnit builds a new instance of the class for every
 * test. The tests push a coconut by jumping into it and follow it until it bursts and is counted.
 * They check that a kinematic body and a hit from above are not pushed, and that the running total
 * sets the level-complete flags at 4, 6 and 8.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>L6: coconuts pushed, burst and counted in the zoo level.</summary>
public class CoconutTests : SceneTest
{
	private readonly ZooLevel level;
	/// <summary>
	/// Looked up again on each use, so it reads whatever kokoscounter the GUI object holds at that
	/// moment.
	/// </summary>
	private kokoscounter Counter => level.kokosGUI.GetComponent<kokoscounter>();

	public CoconutTests()
	{
		level = new ZooLevel();
	}

	[Fact]
	public void L6_a_coconut_jumped_into_is_pushed_bursts_and_is_counted()
	{
		GameObject coconut = level.coconuts[0];
		level.player.transform.position = new Vector3(44, 0.65f, -2.6f);
		Engine.Run(2);
		// The touch is held for three frames; the push is checked straight after release as a
		// negative z velocity.
		Touch(TouchPhase.Began, 400, 200);
		Engine.Run(3);
		Release();
		Assert.True(coconut.rigidbody.velocity.z < 0);

		Engine.Run(120);
		// This uses UnityEngine.Object's ==, so it is true once the coconut is destroyed, not only
		// for a null reference.
		Assert.True(coconut == null);
		// Ten Spheres with the inside texture are expected as the pieces of the burst.
		Assert.Equal(10, Engine.objects.Count(o => o.name == "Sphere" && o.renderer.material.mainTexture.name == "coconutInside"));
		Assert.Contains(AudioSource.played, p => p.source == null && p.clip.name == "splash");
		Assert.Equal(1, Counter.muntjes);
		Assert.Equal("coconutCount1", GameObject.Find("coco").renderer.material.mainTexture.name);
		Assert.Equal(1, level.coconutCount.GetComponent<CoconutFinishCount>().coconuts);
	}

	[Fact]
	public void L6_PushObject_leaves_a_kinematic_body_and_a_downward_hit_alone()
	{
		GameObject coconut = level.coconuts[0];
		coconut.rigidbody.isKinematic = true;
		level.player.transform.position = new Vector3(44, 0.65f, -2.6f);
		Engine.Run(2);
		Touch(TouchPhase.Began, 400, 200);
		Engine.Run(3);
		Assert.Equal(Vector3.zero, coconut.rigidbody.velocity);

		coconut.rigidbody.isKinematic = false;
		// The player is set above the coconut and moved by (0.1, -0.5, 0). Normalised, that is
		// about (0.196, -0.981, 0), so any hit points downward and must leave the velocity at
		// zero.
		level.player.transform.position = new Vector3(45, 3.8f, -2.6f);
		level.player.GetComponent<CharacterController>().Move(new Vector3(0.1f, -0.5f, 0));
		Assert.Equal(Vector3.zero, coconut.rigidbody.velocity);
	}

	[Fact]
	public void L6_four_six_and_eight_coconuts_set_the_level_complete_flags()
	{
		var complete = level.finish.GetComponent<TriggerLevelComplete>();
		for (int count = 1; count <= 8; count++)
		{
			// Each step adds one coconut through erbij, so after the step the total equals count.
			// For example, at count 5 vierkokos is true and zeskokos false; once set, each flag
			// stays set.
			Counter.erbij = 1;
			Engine.Step();
			Assert.Equal(count >= 4, complete.vierkokos);
			Assert.Equal(count >= 4, level.camera.GetComponent<touchScript>().kanvolgend);
			Assert.Equal(count >= 6, complete.zeskokos);
			Assert.Equal(count >= 8, complete.achtkokos);
		}
		Assert.Equal("coconutCount8", GameObject.Find("coco").renderer.material.mainTexture.name);
		Assert.Equal("boardContinueAf", level.continueButton.renderer.material.mainTexture.name);
	}
}
