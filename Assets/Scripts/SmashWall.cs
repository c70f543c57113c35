/*
 * Kills the player on contact by zeroing SidescrollControl's run speed and setting death there, on
 * the SwipeScript of the same object and on the main camera's SmoothFollow2D.
 */
using UnityEngine;

[System.Serializable]
public class SmashWall : MonoBehaviour
{	

	public virtual void OnTriggerEnter (Collider other) {
		
		if(other.tag == "Player"){
			
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			Player.GetComponent<SidescrollControl>().backwardSpeed = 0;
			Player.GetComponent<SidescrollControl>().death = true;
			
			GameObject Swipe;
			Swipe = GameObject.FindGameObjectWithTag("Player");
			
			Swipe.GetComponent<SwipeScript>().death = true;
			
			GameObject Camera;
			Camera = GameObject.FindGameObjectWithTag("MainCamera");
			
			Camera.GetComponent<SmoothFollow2D> ().death = true;
			
		}
	}	
	
	public virtual void Main (){}
}
