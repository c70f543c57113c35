/*
 * Moves the Player-tagged object to TeleportLocation's position when the player enters this
 * trigger.
 */
using UnityEngine;

[System.Serializable]
public class Teleport : MonoBehaviour
{	
	public Transform TeleportLocation;
	
	public virtual void OnTriggerEnter (Collider other) {
		
		if(other.tag == "Player"){
			
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			Player.transform.position = TeleportLocation.transform.position;
		}
	}	
	
	public virtual void Main (){}
}
