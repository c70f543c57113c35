/*
 * Tutorial smash wall. Entering stops and kills the player as SmashWall does; Update then counts
 * frames, puts speler at resetpositie and restarts the run at backwardSpeed 12.
 */
using UnityEngine;

[System.Serializable]
public class SmashwallTut1 : MonoBehaviour
{	

	public bool trigger;
	public Transform speler;
	
	public float counter;
	
	public Transform resetpositie;
	public virtual void OnTriggerEnter (Collider other) {
		
		if(other.tag == "Player"){
			
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			print ("triggerenter");
			
			trigger = true;
			
			GameObject Smashtutorial;
			Smashtutorial = GameObject.FindGameObjectWithTag("Player");
			
			Smashtutorial.GetComponent<SidescrollControl>().backwardSpeed = 0;
			Smashtutorial.GetComponent<SidescrollControl>().death = true;
			
			
		}
	}	
	
	public virtual void OnTriggerExit (Collider other) {
		
		if(other.tag == "Player"){
		print ("triggerexit");}
	}
	
	public virtual void Update () {
		
		if(trigger == true){
		
		counter = counter + 1;
		// Counts frames, not time: the reset comes on the 51st frame, about 0.85 seconds at 60
		// frames per second.
		if(counter > 50){
			
			speler.transform.position = resetpositie.position;
			
			GameObject Smashtutorial;
			Smashtutorial = GameObject.FindGameObjectWithTag("Player");
			
			Smashtutorial.GetComponent<SidescrollControl>().backwardSpeed = 12;
			Smashtutorial.GetComponent<SidescrollControl>().death = false;
			counter = 0;
			// Clearing trigger stops the countdown until the next entry.
			trigger = false;
			
		}
			
			
		}
	}
	
	public virtual void Main (){}
}
