/*
 * Reads the first touch and turns it into swipes for SidescrollControl. A downward move beyond
 * comfortZone sets swipeSpeed to -speed and clears canFly2; a rightward move sets xswipe for
 * sliding. Flags set during the touch phase are acted on later in the same Update, and the swipe
 * and direction flags are cleared while character is grounded. Nothing is sent once death is set.
 */
using UnityEngine;

[System.Serializable]
public class SwipeScript : MonoBehaviour
{	
	//Tap Detection
	public float startTime;
	public Vector2 startPos;
	public bool couldBeSwipe;
	public float comfortZone;
	public bool death;

	
	//Swipe Details
	public float minSwipeDist;
	public float min;
	public float max;
	public float maxSwipeTime;
	public float units = 2;
	
	
	

	//Movement verplaatsen

	public float speed;
	public float boostspeed;
	public float herstelgravity;

	

	
	public Vector3 direction;
	
	public bool  swipeaan;
	public bool swipeX;
	
	public CharacterController character;
	
	public bool ydirection;
	public bool xdirection;
	
	public virtual void  Start (){
		
		max = this.transform.position.y;
		min = this.transform.position.y - units;
		
		direction = Vector3.down;
	}
	
	public virtual void  Update (){
		
		if (Input.touchCount > 0){
			Touch touch = Input.touches[0];
			switch(touch.phase){
				case TouchPhase.Began :
					couldBeSwipe = true;
					startPos = touch.position;
					startTime = Time.time;
					break;
				case TouchPhase.Moved :
					
					// Screen y grows upward, so a start y more than comfortZone above the current
					// y means the finger moved down.
					if(startPos.y - touch.position.y > comfortZone)
					ydirection = true;
					
						//horizontaal swipe
					if(touch.position.x - startPos.x > comfortZone){
						xdirection = true;
						ydirection = false;
					}
					
					
					
					
					
					float swipeTime = Time.time - startTime;
					float swipeDist = (touch.position - startPos).magnitude;
					
					if(couldBeSwipe && (ydirection == true) && death == false){
						
						
						
						
						float swipeDirection = Mathf.Sign(touch.position.y - startPos.y);
		
						GameObject Player;
						Player = GameObject.FindGameObjectWithTag("Player");
						// Gliding in SidescrollControl stays off until landing sets canFly2 back
						// to true.
						Player.GetComponent<SidescrollControl>().canFly2 = false;
						
						swipeaan = true;
						
					}

					
					if(couldBeSwipe && (xdirection == true && death == false) ){
						
						float swipeDirection = Mathf.Sign(touch.position.y - startPos.y);
						swipeX = true;
						print("X swipe!");
					}
					
					
					break;
			}
		}
			
		
		// Start sets direction to down, so speed is 45 and a down-swipe gives swipeSpeed -45, a
		// fast drop.
		if(direction == Vector3.down){
			speed = 45;
		}else if(direction == Vector3.up){
			speed = 1;	
		}
		
		if(swipeaan == true && death == false){
			
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			// Clearing swipeaan and ydirection makes one swipe send its speed once.
			Player.GetComponent<SidescrollControl>().swipeSpeed = -speed;
			swipeaan = false;
			ydirection = false;
		}
		
		if(swipeX == true && death == false){
			
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			// swipeX stays set until the grounded check clears it, so xswipe is written on every
			// frame in between.
			Player.GetComponent<SidescrollControl>().xswipe = true;
			
			
			
		}
		
		// Landing ends every swipe: boostSpeed is zeroed and the flags are cleared for the next
		// touch.
		if(character.isGrounded)
			
		{
		
			GameObject Player;
			Player = GameObject.FindGameObjectWithTag("Player");
			
			Player.GetComponent<SidescrollControl>().boostSpeed = 0;
			swipeaan = false;
			ydirection = false;
			swipeX = false;
			xdirection = false;
		}
		
	}
	public virtual void Main (){}
}
