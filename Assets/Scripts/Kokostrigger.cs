/*
 * Plays this object's AudioSource each time the player enters, unless the SoundEffects preference
 * of 1 muted effects at Start.
 */
using System;
using UnityEngine;

[Serializable]
public class Kokostrigger : MonoBehaviour
{
	public bool audiouit;

	public virtual void  Start ()
	{
		if (PlayerPrefs.GetFloat("SoundEffects") == 1)
			audiouit = true;
	}

	public virtual void  OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player" && !audiouit)
		{
			audio.Play();
		}
	}
}
