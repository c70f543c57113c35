/*
 * On the splash screen, turns the walking player around when it enters this trigger. It multiplies
 * SplashScreenPlayerControl.direction by -1, so each entry flips the sign again, e.g. 1 becomes -1
 * and a second pass restores 1. It also resets the sprite animation to row 0 at 10 fps, clears the
 * mud trigger flag, sets accelerate and zeroes backwardSpeed.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnAroundCharacter : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			SplashScreenPlayerControl splashScreenPlayerControl = (SplashScreenPlayerControl)player.GetComponent(typeof(SplashScreenPlayerControl));
			splashScreenPlayerControl.direction = splashScreenPlayerControl.direction * -1;
			GameObject playerGraphics = GameObject.FindGameObjectWithTag("playergraphics");
			Animate_texture animate_texture = (Animate_texture)playerGraphics.GetComponent(typeof(Animate_texture));
			animate_texture.rowNumber = 0;
			animate_texture.fps = 10;
			GameObject mudTrigger = GameObject.FindGameObjectWithTag("mudtrigger");
			Mudcreate mudcreate = (Mudcreate)mudTrigger.GetComponent(typeof(Mudcreate));
			mudcreate.mudtrigger = false;
			splashScreenPlayerControl.accelerate = true;
			splashScreenPlayerControl.backwardSpeed = 0f;
		}
	}
}
