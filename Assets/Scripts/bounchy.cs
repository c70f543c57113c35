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
		bool flag = true;
		bool flag2 = other.tag == "Player";
		if (flag2)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl = (SidescrollControl)gameObject.GetComponent(typeof(SidescrollControl));
			sidescrollControl.swipeSpeed = 0f;
			GameObject gameObject2 = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl2 = (SidescrollControl)gameObject2.GetComponent(typeof(SidescrollControl));
			sidescrollControl2.upwardSpeed = this.BouncheAmount;
			GameObject gameObject3 = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl3 = (SidescrollControl)gameObject3.GetComponent(typeof(SidescrollControl));
			sidescrollControl3.forwardSpeed2 = this.ForwardAmount;
			GameObject gameObject4 = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl4 = (SidescrollControl)gameObject4.GetComponent(typeof(SidescrollControl));
			sidescrollControl4.canFly2 = true;
			sidescrollControl4.counter = 0f;
			// sidescrollControl3 and sidescrollControl4 come from the same Player object, so these
			// flags land on the same component.
			sidescrollControl3.cantSpin = true;
			sidescrollControl3.bounched = true;
			bool flag3 = this.katapult == flag;
			if (flag3)
			{
				// katanumber 1 gives Kata1; if no object has that name, Find returns null and the
				// next line throws.
				GameObject gameObject5 = GameObject.Find("Kata" + this.katanumber);
				katascript katascript = (katascript)gameObject5.GetComponent(typeof(katascript));
				katascript.shoot = true;
			}
			bool flag4 = this.bouncy == flag && !this.isBlue;
			if (flag4)
			{
				GameObject gameObject6 = GameObject.Find("bounce" + this.bouncenumber);
				gameObject6.renderer.material.mainTexture = (Texture)Resources.Load("bounche1druk");
			}
			bool flag5 = this.bouncy == flag && this.isBlue == flag;
			if (flag5)
			{
				GameObject gameObject7 = GameObject.Find("bounce" + this.bouncenumber);
				gameObject7.renderer.material.mainTexture = (Texture)Resources.Load("bounche2druk");
			}
			GameObject gameObject8 = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)gameObject8.GetComponent(typeof(Audio));
			audio.boink = true;
		}
	}
	public void OnTriggerExit(Collider other)
	{
		bool flag = true;
		bool flag2 = other.tag == "Player";
		if (flag2)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl = (SidescrollControl)gameObject.GetComponent(typeof(SidescrollControl));
			sidescrollControl.swipeSpeed = 0f;
			GameObject gameObject2 = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl2 = (SidescrollControl)gameObject2.GetComponent(typeof(SidescrollControl));
			// ResetAmount is used for both the upward and the forward speed, e.g. 0 stops both as
			// the player leaves.
			sidescrollControl2.upwardSpeed = this.ResetAmount;
			GameObject gameObject3 = GameObject.FindGameObjectWithTag("Player");
			SidescrollControl sidescrollControl3 = (SidescrollControl)gameObject3.GetComponent(typeof(SidescrollControl));
			sidescrollControl3.forwardSpeed2 = this.ResetAmount;
			GameObject gameObject4 = GameObject.FindGameObjectWithTag("Player");
			SwipeScript swipeScript = (SwipeScript)gameObject4.GetComponent(typeof(SwipeScript));
			swipeScript.couldBeSwipe = false;
			bool flag3 = this.bouncy == flag && !this.isBlue;
			if (flag3)
			{
				GameObject gameObject5 = GameObject.Find("bounce" + this.bouncenumber);
				gameObject5.renderer.material.mainTexture = (Texture)Resources.Load("bounche1");
			}
			bool flag4 = this.bouncy == flag && this.isBlue == flag;
			if (flag4)
			{
				GameObject gameObject6 = GameObject.Find("bounce" + this.bouncenumber);
				gameObject6.renderer.material.mainTexture = (Texture)Resources.Load("bounche2");
			}
			GameObject gameObject7 = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)gameObject7.GetComponent(typeof(Audio));
			audio.boink = false;
			// oneBoink is cleared along with boink, as WaterSplash does for its water flags.
			audio.oneBoink = false;
		}
	}
}
