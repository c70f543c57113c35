/*
 * Runs effects and props in bare scenes with no level. Spawners drop cubes, shells and tears.
 * Mudcreate textures its spheres by the world flags. ExtraGravity pulls only a moving body. A
 * downward tilt rolls a ball, and Distance stops updating after death.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>L14: effects and props.</summary>
public class EffectsTests : SceneTest
{
	/// <summary>
	/// Returns a snapshot of the objects alive at the call that have the given name.
	/// </summary>
	private static GameObject[] Named(string name) => Engine.objects.Where(o => o.name == name).ToArray();

	[Fact]
	public void L14_spawners_drop_cubes_shells_and_tears()
	{
		var player = Cube("Player", 0, 0, 0, tag: "Player");
		// With gravity off, the player stays at the origin, inside the shells trigger placed
		// there.
		player.AddComponent<Rigidbody>().useGravity = false;
		CreateCube create = new GameObject("creator").AddComponent<CreateCube>();
		create.trigger = true;
		Cube("shells", 0, 0, 0, trigger: true).AddComponent<Cubetrigger>();
		CryScript cry = new GameObject("cl").AddComponent<CryScript>();
		cry.cancry = true;
		Engine.Run(60);

		GameObject[] cubes = Named("Cube");
		// Single demands exactly one spawned cube with this texture and throws on zero or several.
		GameObject cube = cubes.Single(c => c.renderer.material.mainTexture.name == "Grass&Rock");
		Assert.False(create.trigger);
		Assert.InRange(cube.transform.position.x, -15.9f, -0.1f);
		Assert.NotNull(cube.rigidbody);
		GameObject shell = cubes.Single(c => c.renderer.material.mainTexture.name == "coconutshell");
		Assert.Equal(0.5f, shell.collider.material.bounciness);
		Assert.Equal(1.2f, shell.transform.localScale.y);
		int tears = cubes.Count(c => c.renderer.material.mainTexture.name == "waterkleur");
		// Any tear count from 5 to 30 is accepted.
		Assert.InRange(tears, 5, 30);
		Assert.All(cubes.Where(c => c.renderer.material.mainTexture.name == "waterkleur"), c => Assert.Equal(0.2f, c.transform.localScale.x));
	}

	[Theory]
	[InlineData(false, false, false, "Grass&Rock")]
	[InlineData(false, true, false, "yellow")]
	[InlineData(false, true, true, "grey")]
	[InlineData(true, false, false, null)]
	public void L14_Mudcreate_throws_a_burst_of_mud_textured_by_the_world(bool snow, bool dessert, bool moon, string texture)
	{
		// Sets snow, dessert and moon per row. Moon with dessert gives grey, so moon wins. Snow
		// gives no texture, which ?. turns into a null name.
		Cube("Player", 0, 0, 0, tag: "Player");
		Mudcreate mud = new GameObject("Mudtrigger").AddComponent<Mudcreate>();
		mud.snow = snow;
		mud.dessert = dessert;
		mud.moon = moon;
		mud.mudtrigger = true;
		Engine.Run(30);

		Assert.Equal(19, Named("Sphere").Length);
		Assert.All(Named("Sphere"), s => Assert.Equal(texture, s.renderer.material.mainTexture?.name));
		mud.mudtrigger = false;
		Engine.Step();
		// Clearing mudtrigger resets the counter to 0 within one step.
		Assert.Equal(0, mud.counter);
	}

	[Fact]
	public void L14_ExtraGravity_pulls_a_moving_body_harder_and_leaves_a_still_one()
	{
		GameObject still = Cube("still", 0, 0);
		still.AddComponent<Rigidbody>().useGravity = false;
		still.AddComponent<ExtraGravity>();
		GameObject moving = Cube("moving", 5, 0);
		moving.AddComponent<Rigidbody>().velocity = new Vector3(1, 0, 0);
		moving.AddComponent<ExtraGravity>();
		Engine.Step();

		Assert.Equal(Vector3.zero, still.rigidbody.velocity);
		// Starting from zero y velocity, one frame is expected to add 4 × -9.81 × FrameTime, four
		// times what gravity alone adds, checked to 4 decimal places.
		Assert.Equal(4 * -9.81f * Engine.FrameTime, moving.rigidbody.velocity.y, 4);
	}

	[Fact]
	public void L14_tilting_rolls_the_ball()
	{
		GameObject ball = GameObject.CreatePrimitive(PrimitiveType.Sphere);
		RollABall roll = ball.AddComponent<RollABall>();
		roll.speed = 600;
		ball.rigidbody.useGravity = false;
		// Acceleration is set straight down. The ball is expected to pass x 0.5 and to turn its up
		// axis toward +x.
		Input.acceleration = new Vector3(0, -1, 0);
		Engine.Run(30);

		Assert.True(ball.transform.position.x > 0.5f);
		Assert.True((ball.transform.rotation * Vector3.up).x > 0.1f);
	}

	[Fact]
	public void L14_Distance_shows_the_rounded_distance_until_death()
	{
		var a = new GameObject("a");
		var b = new GameObject("b");
		// 12.6 from the origin shows as 13. After death the text must keep 13 even when b moves
		// back to 0.
		b.transform.position = new Vector3(12.6f, 0, 0);
		Distance distance = new GameObject("Distance").AddComponent<Distance>();
		distance.obj1 = a.transform;
		distance.obj2 = b.transform;
		distance.gutext = distance.gameObject.AddComponent<GUIText>();
		Engine.Step();
		Assert.Equal("Distance:13", distance.gutext.text);

		distance.death = true;
		b.transform.position = Vector3.zero;
		Engine.Step();
		Assert.Equal("Distance:13", distance.gutext.text);
	}
}
