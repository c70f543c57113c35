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
		bool flag = other.tag == "Player";
		if (flag)
		{
			GameObject gameObject = GameObject.Find("Main Camera");
			SmoothFollow2D smoothFollow2D = (SmoothFollow2D)gameObject.GetComponent(typeof(SmoothFollow2D));
			smoothFollow2D.levelComplete = true;
			GameObject gameObject2 = GameObject.FindGameObjectWithTag("board");
			BoardMove boardMove = (BoardMove)gameObject2.GetComponent(typeof(BoardMove));
			boardMove.canMove = true;
			GameObject gameObject3 = GameObject.FindGameObjectWithTag("MainCamera");
			touchScript touchScript = (touchScript)gameObject3.GetComponent(typeof(touchScript));
			touchScript.canPause = true;
			this.triggered = true;
		}
	}
	public void Update()
	{
		bool flag = true;
		bool flag2 = this.triggered == flag;
		if (flag2)
		{
			// The counter stops at 80, so the ad is tried only on the frames where it reads 61 to
			// 80; if nothing is preloaded in those 20 frames, no ad appears.
			bool flag3 = this.counter < 80f;
			if (flag3)
			{
				this.counter += 1f;
				bool flag4 = this.counter > 60f;
				if (flag4)
				{
					bool flag5 = !this.adOnce;
					if (flag5)
					{
						bool flag6 = AppLovin.HasPreloadedInterstitial();
						if (flag6)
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
		bool flag7 = PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) > 0f && !this.check;
		if (flag7)
		{
			GameObject gameObject = GameObject.Find("Main Camera");
			touchScript touchScript = (touchScript)gameObject.GetComponent(typeof(touchScript));
			touchScript.kanvolgend = true;
			GameObject gameObject2 = GameObject.Find("Continue");
			gameObject2.renderer.material.mainTexture = (Texture)Resources.Load("boardContinueAf");
			this.check = true;
		}
		// A missing key reads as 0, so this seeds progress at 1; it runs every frame, even before
		// the player arrives.
		bool flag8 = PlayerPrefs.GetFloat("LevelProgress" + this.levelsoort) == 0f;
		if (flag8)
		{
			PlayerPrefs.SetFloat("LevelProgress" + this.levelsoort, 1f);
		}
		bool flag9 = this.triggered == flag;
		if (flag9)
		{
			bool flag10 = this.vierkokos == flag;
			if (flag10)
			{
				bool flag11 = PlayerPrefs.GetFloat("LevelProgress" + this.levelsoort) == this.HuidigLevel;
				if (flag11)
				{
					PlayerPrefs.SetFloat("LevelProgress" + this.levelsoort, this.HuidigLevel + 1f);
				}
				// Keys join number and text, e.g. HuidigLevel 3 with levelsoort A gives Stars3A; a
				// stored 0 or 1 becomes 1, while 2 or 3 is kept.
				bool flag12 = PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) < 2f;
				if (flag12)
				{
					PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 1f);
				}
			}
			bool flag13 = this.zeskokos == flag;
			if (flag13)
			{
				// A stored value below 3 becomes 2, so an earned 3 is never lowered here.
				bool flag14 = PlayerPrefs.GetFloat("Stars" + this.HuidigLevel + this.levelsoort) < 3f;
				if (flag14)
				{
					PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 2f);
				}
			}
			bool flag15 = this.achtkokos == flag;
			if (flag15)
			{
				PlayerPrefs.SetFloat("Stars" + this.HuidigLevel + this.levelsoort, 3f);
			}
		}
	}
}
