/*
 * Ends a level when the player reaches this trigger: it puts the camera follow, board and pause
 * controls into their level-complete state, then writes progress and ratings to PlayerPrefs every
 * frame. Progress for the levelsoort key moves past HuidigLevel only when it equals HuidigLevel,
 * so replaying an older level leaves it unchanged. vierkokos, zeskokos and achtkokos are applied
 * in that order, so the last set flag writes its value 1, 2 or 3. About 60 frames after completion
 * one AppLovin interstitial is shown if one is preloaded.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerLevelComplete : MonoBehaviour
{
	public bool triggered;
	public float HuidigLevel;
	public bool vierkokos;
	public bool zeskokos;
	public bool achtkokos;
	public bool check;
	public string levelsoort;
	public float counter;
	public bool adOnce;
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject mainCamera = GameObject.Find("Main Camera");
			SmoothFollow2D smoothFollow2D = (SmoothFollow2D)mainCamera.GetComponent(typeof(SmoothFollow2D));
			smoothFollow2D.levelComplete = true;
			GameObject board = GameObject.FindGameObjectWithTag("board");
			BoardMove boardMove = (BoardMove)board.GetComponent(typeof(BoardMove));
			boardMove.canMove = true;
			GameObject touchCamera = GameObject.FindGameObjectWithTag("MainCamera");
			touchScript touchScript = (touchScript)touchCamera.GetComponent(typeof(touchScript));
			touchScript.canPause = true;
			this.triggered = true;
		}
	}
	public void Update()
	{
		if (this.triggered)
		{
			// The counter stops at 80, so the ad is tried only on the frames where it reads 61 to
			// 80; if nothing is preloaded in those 20 frames, no ad appears.
			if (this.counter < 80f)
			{
				this.counter += 1f;
				if (this.counter > 60f)
				{
					if (!this.adOnce)
					{
						if (AppLovin.HasPreloadedInterstitial())
						{
							AppLovin.ShowInterstitial();
							this.adOnce = true;
						}
					}
				}
			}
		}
		// check makes this run once: when this level's stored rating, under the key written
		// below, is above zero, kanvolgend is enabled and the Continue texture is swapped.
		if (PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) > 0f && !this.check)
		{
			GameObject mainCamera = GameObject.Find("Main Camera");
			touchScript touchScript = (touchScript)mainCamera.GetComponent(typeof(touchScript));
			touchScript.kanvolgend = true;
			GameObject continueBoard = GameObject.Find("Continue");
			continueBoard.renderer.material.mainTexture = (Texture)Resources.Load("boardContinueAf");
			this.check = true;
		}
		// A missing key reads as 0, so this seeds progress at 1; it runs every frame, even before
		// the player arrives.
		if (PlayerPrefs.GetFloat("LevelProgress" + this.levelsoort) == 0f)
		{
			PlayerPrefs.SetFloat("LevelProgress" + this.levelsoort, 1f);
		}
		if (this.triggered)
		{
			if (this.vierkokos)
			{
				if (PlayerPrefs.GetFloat("LevelProgress" + this.levelsoort) == this.HuidigLevel)
				{
					PlayerPrefs.SetFloat("LevelProgress" + this.levelsoort, this.HuidigLevel + 1f);
				}
				// Keys join number and text, e.g. HuidigLevel 3 with levelsoort A gives Stars3A; a
				// stored 0 or 1 becomes 1, while 2 or 3 is kept.
				if (PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) < 2f)
				{
					PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 1f);
				}
			}
			if (this.zeskokos)
			{
				// A stored value below 3 becomes 2, so an earned 3 is never lowered here.
				if (PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) < 3f)
				{
					PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 2f);
				}
			}
			if (this.achtkokos)
			{
				PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 3f);
			}
		}
	}
}
