/*
 * Marks a slide zone. Entering enables sliding and mud spheres on the player's SidescrollControl;
 * leaving undoes that, restores the height scale and resets the slide sound flags.
 */
using UnityEngine;

[System.Serializable]
public class SlideTrigger : MonoBehaviour
{	
	public virtual void OnTriggerEnter (Collider other) {
		
		if (other.tag == "Player"){
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			// SidescrollControl reads these on its next Update; a slide still needs an x-swipe
			// from SwipeScript.
			Player.GetComponent<SidescrollControl>().canSlide = true;
			Player.GetComponent<SidescrollControl>().canmud = true;
		}
	}
	
	public virtual void OnTriggerExit (Collider other) {
		
		if (other.tag == "Player"){
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			Player.GetComponent<SidescrollControl>().canSlide = false;
			Player.GetComponent<SidescrollControl>().xswipe = false;
			
			// Sets y scale to 1.3 after the 0.85 squash SidescrollControl applies while sliding,
			// then lifts the player 0.3 units.
			float yscale = 1.3f;
			Vector3 temp = Player.transform.localScale;
			
			temp.y = yscale;
			Player.transform.localScale = temp;
			
			
			float newY = Player.transform.position.y + 0.3f;
			
			temp = Player.transform.position;
			temp.y = newY;
			Player.transform.position = temp;
			
			Player.GetComponent<SidescrollControl>().canmud = false;
			// Clearing oneTimeGeluid lets the slide sound be requested again on the next slide.
			Player.GetComponent<SidescrollControl>().oneTimeGeluid = false;
			
			GameObject Loading;
			Loading = GameObject.Find("LoadingScreen");
			Loading.GetComponent<Audio>().oneSlide = false;
			Loading.GetComponent<Audio>().slide = false;
		}
	}	
	
	public virtual void Main (){}
}
