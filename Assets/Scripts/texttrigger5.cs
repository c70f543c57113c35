/*
 * When an object tagged Player enters this trigger, sets the trigger5 flag on TextScript of the
 * object named Text.
 */
using UnityEngine;

public class texttrigger5 : MonoBehaviour {
	
	void OnTriggerEnter(Collider other){
	 if (other.tag == "Player"){
	 
	 var trigger = GameObject.Find("Text");
	 trigger.GetComponent<TextScript>().trigger5 = true;
	 
	  }
	}
}
