/*
 * Each test loads a fresh ZooLevel. Burst sends coconuts over the edge to be counted, and Finish
 * runs the player to the finish trigger. The tests check the saved progress, stars and coconut
 * total, the board's timed count-up and single interstitial, that earlier and better results are
 * never lowered, and how a world suffix in levelsoort changes the keys read and written.
 */
using UnityEngine;
using Xunit;

/// <summary>L7: reaching the finish, saving progress and stars, and the board's tally.</summary>
public class LevelCompleteTests : SceneTest
{
	private readonly ZooLevel level;
	private TriggerLevelComplete Complete => level.finish.GetComponent<TriggerLevelComplete>();

	public LevelCompleteTests()
	{
		level = new ZooLevel();
	}

	/// <summary>Sends coconuts past z -6 one frame apart, so that each bursts and is counted.</summary>
	private void Burst(int coconuts)
	{
		for (int i = 0; i < coconuts; i++)
		{
			level.coconuts[i].transform.position = new Vector3(50, 3, -7);
			// Two frames per coconut let each burst and be counted before the next one is moved.
			Engine.Run(2);
		}
	}

	/// <summary>Puts the player just before the finish and runs until it is reached.</summary>
	private void Finish()
	{
		level.player.transform.position = new Vector3(170, 0.65f, -2.6f);
		// The 120-frame cap keeps a missed finish from hanging the test; the assertion then fails.
		for (int i = 0; i < 120 && !Complete.triggered; i++)
			Engine.Step();
		Assert.True(Complete.triggered);
	}

	[Fact]
	public void L7_the_finish_saves_progress_and_stars_and_the_board_awards_them()
	{
		Burst(6);
		Finish();
		float cameraX = level.camera.transform.position.x;
		Engine.Run(5);
		// After the finish the camera no longer follows the player.
		Assert.Equal(cameraX, level.camera.transform.position.x);
		Assert.True(level.board.GetComponent<BoardMove>().canMove);
		Assert.True(level.camera.GetComponent<touchScript>().canPause);
		// Six burst coconuts are expected to rate level 1 at two stars.
		Assert.Equal(2, PlayerPrefs.GetFloat("LevelProgress"));
		Assert.Equal(2, PlayerPrefs.GetFloat("Stars1"));

		// After 200 frames the tally has no texture yet and one interstitial has been shown. Ten
		// frames later the tally starts at 1, and by 200 more it reaches 6. The final check of 1
		// proves the ad is not shown again.
		Engine.Run(200);
		Assert.Null(level.coconutCount.renderer.material.mainTexture);
		Assert.Equal(1, AppLovin.interstitialsShown);
		Engine.Run(10);
		Assert.Equal("coconutcount1", level.coconutCount.renderer.material.mainTexture.name);
		Engine.Run(200);
		Assert.Equal("coconutcount6", level.coconutCount.renderer.material.mainTexture.name);
		Assert.Equal("boardStar2", GameObject.Find("boardStars").renderer.material.mainTexture.name);
		Assert.Equal(6, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal("starpart", GameObject.Find("stars2").renderer.material.mainTexture.name);
		Assert.Null(GameObject.Find("stars3").renderer.material.mainTexture);
		Assert.Equal(8, level.board.transform.position.y);
		Assert.True(level.camera.GetComponent<touchScript>().canff);
		Assert.Equal(1, AppLovin.interstitialsShown);
	}

	[Fact]
	public void L7_a_poorer_run_or_an_older_level_lowers_no_stars_and_moves_no_progress()
	{
		// These saved values beat this run's four coconuts and level, so both must stay as they
		// are.
		PlayerPrefs.SetFloat("Stars1", 3);
		PlayerPrefs.SetFloat("LevelProgress", 5);
		Burst(4);
		Finish();
		Engine.Run(5);

		Assert.Equal(3, PlayerPrefs.GetFloat("Stars1"));
		Assert.Equal(5, PlayerPrefs.GetFloat("LevelProgress"));
	}

	[Fact]
	public void L7_Continue_unlocks_for_a_level_already_rated_in_its_own_world_only()
	{
		// World C with level 5 saves progress under LevelProgressC. Continue unlocks only once
		// Stars5C is set; a plain Stars5 does not count.
		Complete.levelsoort = "C";
		Complete.HuidigLevel = 5;
		PlayerPrefs.SetFloat("Music", 1);
		PlayerPrefs.SetFloat("Stars5", 2);
		Engine.Run(3);
		Assert.False(level.camera.GetComponent<touchScript>().kanvolgend);
		Assert.Equal(1, PlayerPrefs.GetFloat("LevelProgressC"));

		PlayerPrefs.SetFloat("Stars5C", 2);
		Engine.Step();
		Assert.True(level.camera.GetComponent<touchScript>().kanvolgend);
		Assert.Equal("boardContinueAf", level.continueButton.renderer.material.mainTexture.name);
	}
}
