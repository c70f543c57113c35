/*
 * Plays level music and one-shot sound effects for the level. Start initialises the AppLovin SDK,
 * reads the SoundEffects and Music preferences, and may spawn a music prefab. Other scripts raise
 * the public flags (AutoSlideTrigger sets glij), and Update plays each sound once. Each sound's
 * one* latch stays set until another script clears it.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
[Serializable]
public class Audio : MonoBehaviour
{
	public Transform ZooAudio;
	
	public Transform CityAudio;
	
	public Transform JungleAudio;
	
	public Transform IceAudio;
	
	public Transform DessertAudio;
	
	public Transform E1Audio;
	
	public Transform E2Audio;
	
	public bool smash;
	
	public bool oneSmash;
	
	public bool audiouit;
	
	public bool glij;
	
	public bool oneGlij;
	
	public bool boink;
	
	public bool oneBoink;
	
	public bool slide;
	
	public bool oneSlide;
	
	public bool water;
	
	public bool oneWater;
	
	public AudioClip GlijSound;
	
	public AudioClip BoinkSound;
	
	public AudioClip SlideSound;
	
	public AudioClip WaterSound;
	
	public virtual void  Start ()
	{
		AppLovin.InitializeSdk();
		// A stored value of 1 mutes every effect in Update.
		if (PlayerPrefs.GetFloat("SoundEffects") == 1)
			audiouit = true;
		if (PlayerPrefs.GetFloat("Music") == 0)
		{
			GameObject levelTrigger;
			levelTrigger = GameObject.Find("texttriggerLevelComplete");
			var leveltijpe = ((TriggerLevelComplete) levelTrigger.GetComponent(typeof(TriggerLevelComplete))).levelsoort;
			if (leveltijpe == "C")
				Instantiate(CityAudio, new Vector3(2, 0, 0), Quaternion.identity);
			else if (leveltijpe == "J")
				Instantiate(JungleAudio, new Vector3(2, 0, 0), Quaternion.identity);
			else if (leveltijpe == "I")
				Instantiate(IceAudio, new Vector3(2, 0, 0), Quaternion.identity);
			else if (leveltijpe == "D")
				return;
			else if (leveltijpe == "E1")
				return;
			else if (leveltijpe == "E2")
				return;
			else
				Instantiate(ZooAudio, new Vector3(2, 0, 0), Quaternion.identity);
		}
	}
	
	public virtual void  Update ()
	{
		// smash plays the source's own clip, while the other flags play their assigned clips as
		// one-shots.
		if (!audiouit && smash && !oneSmash)
		{
			audio.Play();
			oneSmash = true;
		}
		if (!audiouit && glij && !oneGlij)
		{
			audio.PlayOneShot(GlijSound, 0.5f);
			oneGlij = true;
		}
		if (!audiouit && boink && !oneBoink)
		{
			audio.PlayOneShot(BoinkSound, 0.5f);
			oneBoink = true;
		}
		if (!audiouit && slide && !oneSlide)
		{
			audio.PlayOneShot(SlideSound, 0.5f);
			oneSlide = true;
		}
		if (!audiouit && water && !oneWater)
		{
			audio.PlayOneShot(WaterSound, 0.7f);
			oneWater = true;
		}
	}
}
