/*
 * Checks slide zones on a ZooLevel. Zone builds a 10 by 6 trigger cube centred at x 20 that
 * carries the given trigger component. The tests run 70 frames before checking that the player is
 * inside it. Spheres counts the thrown particles by name and texture, so mud and water throws can
 * be told apart. The assertions cover the slide flags, the player's height, the sounds raised on
 * the level's Audio component and the spheres left behind.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>L4: slide zones in the zoo level.</summary>
public class SlideTests : SceneTest
{
	private readonly ZooLevel level;
	private SidescrollControl Control => level.player.GetComponent<SidescrollControl>();
	private Audio Sound => level.loading.GetComponent<Audio>();

	public SlideTests()
	{
		level = new ZooLevel();
		level.loading.GetComponent<Audio>().GlijSound = new AudioClip { name = "glij" };
		level.loading.GetComponent<Audio>().SlideSound = new AudioClip { name = "slide" };
	}

	private static GameObject Zone<T>() where T : Component
	{
		GameObject zone = Cube("zone", 20, 1, 0, trigger: true);
		zone.transform.localScale = new Vector3(10, 6, 10);
		zone.AddComponent<T>();
		return zone;
	}

	/// <summary>
	/// The null-conditional makes a sphere without a texture count as no match instead of throwing.
	/// </summary>
	private static int Spheres(string texture) => Engine.objects.Count(o => o.name == "Sphere" && o.renderer.material.mainTexture?.name == texture);

	[Fact]
	public void L4_a_swipe_right_in_a_slide_zone_slides_and_throws_mud_until_the_zone_ends()
	{
		Zone<SlideTrigger>();
		Engine.Run(70);
		Assert.True(Control.canSlide);
		Assert.True(Control.canmud);

		Touch(TouchPhase.Began, 400, 300);
		Engine.Step();
		Touch(TouchPhase.Moved, 500, 300);
		Engine.Run(5);
		Assert.Equal(0.85f, level.player.transform.localScale.y);
		Assert.True(Spheres("Grass&Rock") >= 3);
		Assert.True(Sound.slide);
		Assert.Single(AudioSource.played, p => p.clip == Sound.SlideSound);

		Release();
		float y = 0;
		// Steps until canSlide clears, at most 60 frames, keeping the y of the frame before so the
		// rise on leaving can be checked.
		for (int i = 0; i < 60 && Control.canSlide; i++)
		{
			y = level.player.transform.position.y;
			Engine.Step();
		}
		Assert.False(Control.canSlide);
		Assert.False(Control.canmud);
		Assert.False(Control.xswipe);
		Assert.Equal(1.3f, level.player.transform.localScale.y);
		// Leaving the slide restores scale y from 0.85 to 1.3, and the position must rise by more
		// than 0.2 over that last frame.
		Assert.True(level.player.transform.position.y > y + 0.2f);
		Assert.False(Sound.slide);
		Assert.False(Sound.oneSlide);
		Engine.Run(150);
		// After 150 more frames none of the thrown spheres may remain.
		Assert.Equal(0, Spheres("Grass&Rock"));
	}

	[Fact]
	public void L4_waterSlide_throws_water()
	{
		Zone<SlideTrigger>();
		Control.waterSlide = true;
		Engine.Run(70);
		Touch(TouchPhase.Began, 400, 300);
		Engine.Step();
		Touch(TouchPhase.Moved, 500, 300);
		Engine.Run(5);

		Assert.True(Spheres("waterkleur") >= 3);
		Assert.Equal(0, Spheres("Grass&Rock"));
	}

	[Fact]
	public void L4_an_auto_slide_zone_slides_without_a_swipe_and_glides_its_sound_once()
	{
		GameObject zone = Zone<AutoSlideTrigger>();
		Engine.Run(70);

		Assert.True(Control.canSlide);
		Assert.True(Control.xswipe);
		Assert.Equal(0.85f, level.player.transform.localScale.y);
		// The auto zone itself is expected at y 2, up from the 1 it was built at.
		Assert.Equal(2, zone.transform.position.y);
		Assert.Single(AudioSource.played, p => p.clip == Sound.GlijSound);
		Assert.DoesNotContain(Engine.objects, o => o.name == "Sphere");

		Engine.Run(60);
		Assert.False(Control.canSlide);
		Assert.Equal(1.3f, level.player.transform.localScale.y);
		Assert.False(Sound.glij);
		Assert.False(Sound.oneGlij);
	}

	[Fact]
	public void L4_a_slide_text_zone_lowers_its_board_while_the_player_is_inside()
	{
		GameObject board = new GameObject("textboard");
		board.transform.position = new Vector3(20, 20, 0);
		Zone<SlideTextTrigger>().GetComponent<SlideTextTrigger>().textboard = board.transform;

		Engine.Run(70);
		Assert.Equal(4, board.transform.position.y);
		Engine.Run(60);
		Assert.Equal(20, board.transform.position.y);
	}
}
