/*
 * When the player enters, mirrors the sprite, shows a fixed frame (row 4, column 1, fps 0), sets
 * SplashScreenPlayerControl's backwardSpeed to 7 and turns on mudtrigger on Mudcreate.
 */
using UnityEngine;

[System.Serializable]
public class SlipCharacter : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other) {
		
		
		if(other.tag == "Player"){
		GameObject Player;
		Player = GameObject.FindGameObjectWithTag("playergraphics");
		
		// Negating flips the sign on each entry, so two entries restore the first direction.
		Player.GetComponent<FlipAnimationScript>().X = Player.GetComponent<FlipAnimationScript>().X * -1;
		
		Player = GameObject.FindGameObjectWithTag("playergraphics");
						Player.GetComponent<Animate_texture>().rowNumber = 4;
						Player.GetComponent<Animate_texture>().colNumber = 1;
						
						
						Player.GetComponent<Animate_texture>().fps = 0;
		

		
		Player = GameObject.FindGameObjectWithTag("Player");
		Player.GetComponent<SplashScreenPlayerControl>().backwardSpeed = 7;
		
		Player = GameObject.FindGameObjectWithTag("mudtrigger");
		Player.GetComponent<Mudcreate>().mudtrigger = true;
		
		
		}
	}
	
	public virtual void Main (){}
}
