using System;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the zoo's first level on the stand-in engine. The scripts do the work; this program only
/// does the host's part: it builds the level, runs the frames, taps to jump when a coconut is just
/// ahead, as a player would, and at the end taps the board's Continue. The scripts' own console
/// lines are left out; what is printed is what the scripts computed and saved.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		var level = new ZooLevel();
		var controller = level.player.GetComponent<CharacterController>();
		TextWriter console = Console.Out;
		string shown = "";
		int frame = 0, jumps = 0;
		for (; frame < 3000 && Application.levelRequests == 0; frame++)
		{
			bool jump = false;
			if (controller.isGrounded)
			{
				float x = level.player.transform.position.x;
				jump = level.coconuts.Any(c => c != null && c.transform.position.x - x > 0.3f && c.transform.position.x - x < 1f);
			}
			Input.touches = jump ? new[] { new Touch { position = new Vector2(400, 200), phase = TouchPhase.Began } } : new Touch[0];
			if (level.camera.GetComponent<touchScript>().canff)
			{
				Input.mousePosition = level.continueButton.transform.position;
				Input.SetMouseButton(0, true);
			}
			bool grounded = controller.isGrounded;
			Console.SetOut(TextWriter.Null);
			Engine.Step();
			Console.SetOut(console);
			if (grounded && !controller.isGrounded)
				jumps++;
			string now = "coins " + level.coinsCollected.GetComponent<cointext>().amount
				+ ", coconuts " + level.kokosGUI.GetComponent<kokoscounter>().muntjes
				+ (level.finish.GetComponent<TriggerLevelComplete>().triggered ? ", at the finish" : "")
				+ ", board " + (level.coconutCount.renderer.material.mainTexture?.name ?? "-")
				+ " " + (GameObject.Find("boardStars").renderer.material.mainTexture?.name ?? "-");
			if (now != shown)
				Console.WriteLine("frame " + frame + ", x " + level.player.transform.position.x.ToString("F1") + ": " + (shown = now));
		}

		Console.WriteLine("Frames played:             " + frame);
		Console.WriteLine("Jumps:                     " + jumps);
		Console.WriteLine("Ads shown:                 " + AppLovin.interstitialsShown);
		foreach (string key in new[] { "Coins", "LevelProgress", "Stars1", "coconutAmount" })
			Console.WriteLine(("PlayerPrefs " + key + ":").PadRight(27) + PlayerPrefs.GetFloat(key));
		Console.WriteLine("Level requested:           " + Application.loadedLevelName);
		foreach (Exception error in Engine.errors)
			Console.WriteLine("Script error:              " + error.Message);
	}
}
