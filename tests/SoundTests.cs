/*
 * Checks the level's sound through the Audio component on the ZooLevel loading screen. The
 * constructor sets the City, Jungle and Ice music fields by reflection and names every clip, so
 * the played list can be compared by clip name. RaiseAll sets all five sound flags in one frame.
 * The tests then check AudioSource.played and the spawned music clones.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>L12: the level's sound, on the zoo level's loading screen.</summary>
public class SoundTests : SceneTest
{
	private readonly ZooLevel level;
	private Audio Sound => level.loading.GetComponent<Audio>();

	public SoundTests()
	{
		level = new ZooLevel();
		foreach (string world in new[] { "City", "Jungle", "Ice" })
		{
			var music = new GameObject(world + "Audio");
			music.AddComponent<AudioSource>();
			// GetField returns null for a name with no public field, so SetValue throws if a name
			// does not match.
			typeof(Audio).GetField(world + "Audio").SetValue(Sound, music.transform);
		}
		Sound.GlijSound = new AudioClip { name = "glij" };
		Sound.BoinkSound = new AudioClip { name = "boink" };
		Sound.SlideSound = new AudioClip { name = "slide" };
		Sound.WaterSound = new AudioClip { name = "water" };
		level.loading.audio.clip = new AudioClip { name = "smash" };
	}

	private void RaiseAll()
	{
		Sound.smash = Sound.glij = Sound.boink = Sound.slide = Sound.water = true;
	}

	[Theory]
	[InlineData("", "ZooAudio(Clone)")]
	[InlineData("C", "CityAudio(Clone)")]
	[InlineData("J", "JungleAudio(Clone)")]
	[InlineData("I", "IceAudio(Clone)")]
	[InlineData("D", null)]
	public void L12_the_level_starts_the_ads_and_its_world_s_music(string levelsoort, string music)
	{
		level.finish.GetComponent<TriggerLevelComplete>().levelsoort = levelsoort;
		Engine.Step();

		Assert.True(AppLovin.initialised);
		string[] spawned = Engine.objects.Select(o => o.name).Where(n => n.EndsWith("Audio(Clone)")).ToArray();
		// Type D spawns no music and an empty type spawns the zoo music. Each listed type spawns
		// exactly one clone.
		Assert.Equal(music == null ? new string[0] : new[] { music }, spawned);
	}

	[Fact]
	public void L12_each_raised_sound_plays_once_and_no_music_plays_when_it_is_off()
	{
		PlayerPrefs.SetFloat("Music", 1);
		Engine.Step();
		RaiseAll();
		Engine.Run(5);

		// With Music at 1 no clone is spawned, while the five effects still play once each, in
		// this order.
		Assert.Equal(new[] { "smash", "glij", "boink", "slide", "water" }, AudioSource.played.Select(p => p.clip.name));
		Assert.DoesNotContain(Engine.objects, o => o.name.EndsWith("(Clone)"));
	}

	[Fact]
	public void L12_the_coconut_trigger_and_each_step_of_the_tally_tick()
	{
		GameObject tree = Cube("tree", 5, 1, -2.6f, trigger: true);
		tree.AddComponent<AudioSource>().clip = new AudioClip { name = "kokos" };
		tree.AddComponent<Kokostrigger>();
		var tally = level.coconutCount.GetComponent<CoconutFinishCount>();
		tally.coconuts = 2;
		tally.startcount = true;
		Engine.Run(240);

		Assert.Single(AudioSource.played, p => p.source == tree.audio);
		Assert.Equal(2, AudioSource.played.Count(p => p.source == level.coconutCount.audio));
	}

	[Fact]
	public void L12_SoundEffects_1_silences_every_effect()
	{
		PlayerPrefs.SetFloat("SoundEffects", 1);
		Cube("tree", 5, 1, -2.6f, trigger: true).AddComponent<Kokostrigger>();
		var tally = level.coconutCount.GetComponent<CoconutFinishCount>();
		tally.coconuts = 2;
		tally.startcount = true;
		Engine.Step();
		RaiseAll();
		// The coconut is moved to (50, 3, -7) before the run. It is expected to be destroyed, yet
		// with SoundEffects at 1 not one sound may be played.
		level.coconuts[0].transform.position = new Vector3(50, 3, -7);
		Engine.Run(240);

		Assert.True(level.coconuts[0] == null);
		Assert.Empty(AudioSource.played);
	}
}
