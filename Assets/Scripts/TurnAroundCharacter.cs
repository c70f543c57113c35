/*
 * On the splash screen, turns the walking player around when it enters this trigger. It multiplies
 * SplashScreenPlayerControl.direction by -1, so each entry flips the sign again, e.g. 1 becomes -1
 * and a second pass restores 1. It also resets the sprite animation to row 0 at 10 fps, clears the
 * mud trigger flag, sets accelerate and zeroes backwardSpeed. The repeated Player lookups all
 * fetch the component from the same tagged object.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnAroundCharacter : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		bool flag = other.tag == "Player";
		if (flag)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("Player");
			SplashScreenPlayerControl splashScreenPlayerControl = (SplashScreenPlayerControl)gameObject.GetComponent(typeof(SplashScreenPlayerControl));
			splashScreenPlayerControl.direction = splashScreenPlayerControl.direction * -1;
			GameObject gameObject2 = GameObject.FindGameObjectWithTag("playergraphics");
			Animate_texture animate_texture = (Animate_texture)gameObject2.GetComponent(typeof(Animate_texture));
			animate_texture.rowNumber = 0;
			animate_texture.fps = 10;
			GameObject gameObject3 = GameObject.FindGameObjectWithTag("mudtrigger");
			Mudcreate mudcreate = (Mudcreate)gameObject3.GetComponent(typeof(Mudcreate));
			mudcreate.mudtrigger = false;
			GameObject gameObject4 = GameObject.FindGameObjectWithTag("Player");
			SplashScreenPlayerControl splashScreenPlayerControl2 = (SplashScreenPlayerControl)gameObject4.GetComponent(typeof(SplashScreenPlayerControl));
			splashScreenPlayerControl2.accelerate = true;
			GameObject gameObject5 = GameObject.FindGameObjectWithTag("Player");
			SplashScreenPlayerControl splashScreenPlayerControl3 = (SplashScreenPlayerControl)gameObject5.GetComponent(typeof(SplashScreenPlayerControl));
			splashScreenPlayerControl3.backwardSpeed = 0f;
		}
	}
}
