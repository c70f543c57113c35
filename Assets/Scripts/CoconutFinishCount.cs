/*
 * Animates the end-of-level coconut tally and awards stars. BoardMove sets startcount, and from
 * then on counter counts frames. From frame 211 onward, every 15 frames shows the next
 * coconutcountN texture, provided coconuts exceeds N-1. Each countN latch lets a step run only
 * once. Every step sets playsound, which plays the tick on the following frame unless effects are
 * muted. Steps 4, 6 and 8 set one, two and three stars on boardStars and start the matching stars
 * particles. After frame 405, Main Camera's touchScript gets canff.
 */
using System;
using UnityEngine;

[Serializable]
public class CoconutFinishCount : MonoBehaviour
{
	
	
	// Opslag coconuts
	public float coconuts;
	
	// Standard
	public float counter;
	
	// false
	public bool startcount;
	
	// false
	public bool playsound;
	
	// false
	public bool count1;
	
	// false
	public bool count2;
	
	// false
	public bool count3;
	
	// false
	public bool count4;
	
	// false
	public bool count5;
	
	// false
	public bool count6;
	
	// false
	public bool count7;
	
	// false
	public bool count8;

	/// <summary>
	/// Set from the SoundEffects preference in Start. When it is true, the tick never plays.
	/// </summary>
	public bool audiouit;
	
	public virtual void  Start ()
	{
		if (PlayerPrefs.GetFloat("SoundEffects") == 1)
			audiouit = true;
	}

	public virtual void  Update ()
	{
		if (startcount)
		{
			counter += 1 ;
			// playsound is set later in the same frame, so each tick sounds one frame after its
			// texture change.
			if (playsound && !audiouit)
			{
				audio.Play();
				playsound = false ;
			}
			// Runs on every frame past 405, not only once.
			if (counter > 405)
			{
				GameObject mainCamera;
				mainCamera = GameObject.Find("Main Camera");
				((touchScript) mainCamera.GetComponent(typeof(touchScript))).canff = true;
			}
			// For example, with coconuts 5, steps 1 to 5 show at frames 211 to 271. The first star
			// comes at frame 256, and count6 never fires because it needs more than 5.
			if (coconuts > 0 && counter > 210 && !count1)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount1");
				playsound = true;
				count1 = true;
			}
			if (coconuts > 1 && counter > 225 && !count2)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount2");
				playsound = true;
				count2 = true;
			}
			if (coconuts > 2 && counter > 240 && !count3)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount3");
				playsound = true;
				count3 = true;
			}
			if (coconuts > 3 && counter > 255 && !count4)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount4");
				playsound = true;
				count4 = true;

				GameObject boardStars1;
				boardStars1 = GameObject.Find("boardStars");
				((setStars) boardStars1.GetComponent(typeof(setStars))).oneStar = true;
				
				GameObject stars1;
				stars1 = GameObject.Find("stars1");
				((GiveStarParticles) stars1.GetComponent(typeof(GiveStarParticles))).start = true;
			}
			if (coconuts > 4 && counter > 270 && !count5)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount5");
				playsound = true;
				count5 = true;
			}
			if (coconuts > 5 && counter > 285 && !count6)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount6");
				playsound = true;
				count6 = true;

				GameObject boardStars2;
				boardStars2 = GameObject.Find("boardStars");
				((setStars) boardStars2.GetComponent(typeof(setStars))).twoStar = true;
				
				GameObject stars2;
				stars2 = GameObject.Find("stars2");
				((GiveStarParticles) stars2.GetComponent(typeof(GiveStarParticles))).start = true;
			}
			if (coconuts > 6 && counter > 300 && !count7)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount7");
				playsound = true;
				count7 = true;
			}
			if (coconuts > 7 && counter > 315 && !count8)
			{
				gameObject.renderer.material.mainTexture = (Texture) Resources.Load("coconutcount8");
				playsound = true;
				count8 = true;
				
				GameObject boardStars3;
				boardStars3 = GameObject.Find("boardStars");
				((setStars) boardStars3.GetComponent(typeof(setStars))).threeStar = true;

				GameObject stars3;
				stars3 = GameObject.Find("stars3");
				((GiveStarParticles) stars3.GetComponent(typeof(GiveStarParticles))).start = true;
			}

		}
		
		
	}
}
