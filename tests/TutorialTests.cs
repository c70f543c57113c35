/*
 * Moves the zoo level's player through a row of tutorial trigger zones and checks how the sign's
 * TextScript reacts to each one. The constructor places the player at x 50 and a trigger sign high
 * at y 25.3. Zone adds a trigger carrying the given script at some x, and RunTo steps until the
 * player passes a given x. The second test sets the script's flags by hand to check how they
 * override each other.
 */
using UnityEngine;
using Xunit;

/// <summary>L11: the tutorial sign and its trigger zones, passed in turn by the zoo level's player.</summary>
public class TutorialTests : SceneTest
{
	private readonly ZooLevel level;
	private readonly GameObject sign;
	private TextScript Text => sign.GetComponent<TextScript>();
	private string Shown => sign.renderer.material.mainTexture?.name;

	public TutorialTests()
	{
		level = new ZooLevel();
		level.player.transform.position = new Vector3(50, 0.65f, -2.6f);
		sign = Cube("Text", 0, 25.3f);
		sign.collider.isTrigger = true;
		sign.AddComponent<Rigidbody>();
		sign.AddComponent<TextScript>();
	}

	private void Zone<T>(float x) where T : Component
	{
		GameObject zone = Cube("zone" + x, x, 1, 0, trigger: true);
		// A tall, deep zone makes sure the running player crosses it whatever its height or depth.
		zone.transform.localScale = new Vector3(1, 4, 10);
		zone.AddComponent<T>();
	}

	private void RunTo(float x)
	{
		// The 120-frame cap ends the loop if the player stalls, so the next assert fails instead
		// of the test hanging.
		for (int i = 0; i < 120 && level.player.transform.position.x < x; i++)
			Engine.Step();
	}

	[Fact]
	public void L11_each_zone_the_player_passes_changes_the_sign()
	{
		// The zones sit 5 apart from x 55 to 95, in the order the sign is expected to change.
		Zone<Texttrigger1>(55);
		Zone<Texttrigger2>(60);
		Zone<texttrigger3>(65);
		Zone<Texttrigger4>(70);
		Zone<texttrigger5>(75);
		Zone<texttrigger6>(80);
		Zone<texttrigger9>(85);
		Zone<texttriggerready>(90);
		Zone<destroytext>(95);

		Engine.Run(5);
		Assert.Equal(25.3f, sign.transform.position.y, 1);
		// The first zone sets trigger1, which makes the sign drop and follow the camera's x.
		RunTo(56);
		Assert.True(Text.trigger1);
		Assert.True(sign.transform.position.y < 25.3f);
		Assert.Equal(level.camera.transform.position.x, sign.transform.position.x);
		RunTo(61);
		Assert.Equal("GoodJob", Shown);
		RunTo(66);
		Assert.Equal(-5, Text.gravityForce);
		RunTo(71);
		Assert.Equal("JumpText", Shown);
		Assert.Equal(5, Text.gravityForce);
		// By x 76 the fifth zone has cleared trigger1 to trigger5 and the sign is back at y 25.3.
		RunTo(76);
		Assert.False(Text.trigger1 || Text.trigger2 || Text.trigger3 || Text.trigger4 || Text.trigger5);
		Assert.Equal(25.3f, sign.transform.position.y, 1);
		RunTo(81);
		Assert.Equal("Parachute", Shown);
		Assert.True(Text.trigger1);
		RunTo(86);
		Assert.Equal("swipeDown", Shown);
		Assert.Equal(0, Text.gravityForce);
		RunTo(91);
		Assert.Equal("wellDone", Shown);
		RunTo(96);
		// A destroyed Unity object compares equal to null, which is how the last zone's removal of
		// the sign is detected.
		Assert.True(sign == null);
	}

	[Fact]
	public void L11_GoodJob_clears_the_later_hints_and_parking_keeps_them()
	{
		// trigger2 shows GoodJob and clears trigger6. trigger5 then shows wellDone and clears
		// trigger2, but trigger8 stays set.
		Text.trigger2 = true;
		Text.trigger6 = true;
		Engine.Step();
		Assert.Equal("GoodJob", Shown);
		Assert.False(Text.trigger6);

		Text.trigger5 = true;
		Text.trigger8 = true;
		Engine.Step();
		Assert.False(Text.trigger2);
		Assert.True(Text.trigger8);
		Assert.Equal("wellDone", Shown);
	}
}
