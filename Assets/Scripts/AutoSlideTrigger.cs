/*
 * Marks a zone where the player slides. Entering enables canSlide and xswipe on the player's
 * SidescrollControl, lifts this trigger one unit and raises the glide sound flag. Leaving disables
 * both, resets the player's height scale to 1.3, lifts the player by 0.3, and clears glij and
 * oneGlij so the sound can play again on the next entry.
 */
using System;
using UnityEngine;

[Serializable]
public class AutoSlideTrigger : MonoBehaviour
{
	public virtual void  OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			GameObject playerObject;
			playerObject = GameObject.FindGameObjectWithTag("Player");
			var speler = playerObject;
			
			GameObject loadingScreen;
			loadingScreen = GameObject.Find("LoadingScreen");
			
			
			((SidescrollControl) speler.GetComponent(typeof(SidescrollControl))).canSlide = true;
			((SidescrollControl) speler.GetComponent(typeof(SidescrollControl))).xswipe = true;
			Vector3 position = gameObject.transform.position;
			// The trigger itself rises by one unit on every entry.
			position.y = gameObject.transform.position.y + 1;
			gameObject.transform.position = position;
			((Audio) loadingScreen.GetComponent(typeof(Audio))).glij = true;
		}
	}
	
	public virtual void  OnTriggerExit ( Collider other )
	{
		if (other.tag == "Player")
		{
			GameObject playerObject;
			playerObject = GameObject.FindGameObjectWithTag("Player");
			var speler2 = playerObject;
			
			GameObject loadingScreen;
			loadingScreen = GameObject.Find("LoadingScreen");
			
			
			((SidescrollControl) speler2.GetComponent(typeof(SidescrollControl))).canSlide = false;
			((SidescrollControl) speler2.GetComponent(typeof(SidescrollControl))).xswipe = false;
			Vector3 scale = speler2.transform.localScale;
			scale.y = 1.3f;
			speler2.transform.localScale = scale;
			Vector3 position = speler2.transform.position;
			position.y = speler2.transform.position.y + 0.3f;
			speler2.transform.position = position;
			((Audio) loadingScreen.GetComponent(typeof(Audio))).glij = false;
			((Audio) loadingScreen.GetComponent(typeof(Audio))).oneGlij = false;
		}
	}
}
