/*
 * Launch trigger for bounce pads and catapults. On player entry it zeroes swipeSpeed, sets
 * SidescrollControl's upward speed to BouncheAmount and forward speed to ForwardAmount, and sets
 * canFly2, cantSpin and bounched with counter reset. On exit both speeds become ResetAmount and
 * SwipeScript.couldBeSwipe is cleared. With katapult set it starts the katascript on Kata plus
 * katanumber. With bouncy set it shows the pressed texture on bounce plus bouncenumber during
 * contact, using the bounche2 set when isBlue. Both events also toggle boink on the LoadingScreen
 * Audio.
 */
using System;
using UnityEngine;

[Serializable]
public class bounchy : MonoBehaviour
{
	public float BouncheAmount;
	public float ResetAmount;
	public float ForwardAmount;
	public float katanumber;
	public bool katapult;
	public float bouncenumber;
	public bool bouncy;
	public bool isBlue;
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl = (SidescrollControl)player.GetComponent(typeof(SidescrollControl));
			sidescrollControl.swipeSpeed = 0f;
			sidescrollControl.upwardSpeed = this.BouncheAmount;
			sidescrollControl.forwardSpeed2 = this.ForwardAmount;
			sidescrollControl.canFly2 = true;
			sidescrollControl.counter = 0f;
			sidescrollControl.cantSpin = true;
			sidescrollControl.bounched = true;
			if (this.katapult)
			{
				// katanumber 1 gives Kata1; if no object has that name, Find returns null and the
				// next line throws.
				GameObject kata = GameObject.Find("Kata" + this.katanumber);
				katascript katascript = (katascript)kata.GetComponent(typeof(katascript));
				katascript.shoot = true;
			}
			if (this.bouncy && !this.isBlue)
			{
				GameObject pad = GameObject.Find("bounce" + this.bouncenumber);
				pad.renderer.material.mainTexture = (Texture)Resources.Load("bounche1druk");
			}
			if (this.bouncy && this.isBlue)
			{
				GameObject pad = GameObject.Find("bounce" + this.bouncenumber);
				pad.renderer.material.mainTexture = (Texture)Resources.Load("bounche2druk");
			}
			GameObject loadingScreen = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)loadingScreen.GetComponent(typeof(Audio));
			audio.boink = true;
		}
	}
	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl = (SidescrollControl)player.GetComponent(typeof(SidescrollControl));
			sidescrollControl.swipeSpeed = 0f;
			// ResetAmount is used for both the upward and the forward speed, e.g. 0 stops both as
			// the player leaves.
			sidescrollControl.upwardSpeed = this.ResetAmount;
			sidescrollControl.forwardSpeed2 = this.ResetAmount;
			SwipeScript swipeScript = (SwipeScript)player.GetComponent(typeof(SwipeScript));
			swipeScript.couldBeSwipe = false;
			if (this.bouncy && !this.isBlue)
			{
				GameObject pad = GameObject.Find("bounce" + this.bouncenumber);
				pad.renderer.material.mainTexture = (Texture)Resources.Load("bounche1");
			}
			if (this.bouncy && this.isBlue)
			{
				GameObject pad = GameObject.Find("bounce" + this.bouncenumber);
				pad.renderer.material.mainTexture = (Texture)Resources.Load("bounche2");
			}
			GameObject loadingScreen = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)loadingScreen.GetComponent(typeof(Audio));
			audio.boink = false;
			// oneBoink is cleared along with boink, as WaterSplash does for its water flags.
			audio.oneBoink = false;
		}
	}
}
