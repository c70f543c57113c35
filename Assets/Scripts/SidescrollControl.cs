/*
 * Moves a CharacterController through a side-scrolling run each frame. A constant rightward run
 * speed is added to a velocity that Update builds from touches, gliding, swipe speeds and gravity,
 * and the sum is scaled by frame time and passed to Move unless death is set. The trigger scripts
 * and SwipeScript steer it by writing its public fields (canSlide, canmud, xswipe, swipeSpeed,
 * canFly2, death, backwardSpeed), and Update reads them on its next run. Sprite frames are set
 * through row, column and fps on the Animate_texture of AT. Sounds are requested through flags on
 * the Audio of the object named LoadingScreen, with latches so each is requested once.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent (typeof (CharacterController))]
public class SidescrollControl : MonoBehaviour
{
	public Transform AT;
	public bool oneTime2;
	public GameObject Player;
	public Transform spawnPoint;
	public bool oneTimeGeluid;
		
	public bool waterSlide;
		
	/// <summary>
	/// Subtracted from velocity.y per second, scaled by Time.deltaTime, on grounded frames and
	/// airborne frames that are not gliding; Physics.gravity is added on top when moving.
	/// </summary>
	public float gravity = 80;
		
	/// <summary>
	/// Vertical velocity used while gliding with parachute level 0; being negative, the fall
	/// continues slowly.
	/// </summary>
	public float zweefSpeed = -2;
		
	/// <summary>
	/// Multiplies backwardSpeed into the constant rightward run: with the defaults that is 4 * 1.1
	/// = 4.4 units per second.
	/// </summary>
	public float versnelling = 1.1f;
	public float forwardSpeed = 4;
	public float backwardSpeed = 4;
	public float upwardSpeed = 0;
	public float forwardSpeed2 = 0;
	public float swipeSpeed = 0;
	public float jumpSpeed = 16;
	public float boostSpeed = 0;
	
	public bool death;
	public bool movePosition;
		
	public float counter;
	/// <summary>
	/// Counts grounded frames since the last down-swipe; because it starts at 15, the first landing
	/// already passes the &gt; 15 check.
	/// </summary>
	public float counter2 = 15;
	public float counterReset;
	
	public bool xswipe;
	public bool canSlide;
	public float slideposition;
	public bool canmud;

		
	public float inAirMultiplier = 0.25f;
	
	private Transform thisTransform;
	private CharacterController character;
	public Vector3 velocity; //snelheid
	private bool canJump = true;
	public bool canFly;
	public bool canFly2;
	public bool cantSpin;
	public float spincount;
	public bool bounched;
	
	public float swipeCounter;
	public bool canposition;
	
	public float parachute; //uitgekochte gear

	
	public virtual void  Start ()
	{
		thisTransform = (Transform) GetComponent(typeof(Transform));
		character = (CharacterController) GetComponent(typeof(CharacterController));

		// GetFloat returns 0 when the key was never saved, which selects the plain glide at
		// zweefSpeed.
		parachute = PlayerPrefs.GetFloat ("parachute");
		
	}
		
	public virtual void	OnEndGame(){
	}

	public virtual void Update(){
					
		// cantSpin blocks down-swipes and clears once spincount, which rises by one per frame,
		// passes 15.
		if (cantSpin == true) {
			spincount = spincount + 1;
			if(spincount > 15)
				cantSpin = false;
		}

		// The slide block zeroes jumpSpeed every frame, so on the first frame after a slide ends
		// this sets 40, not the initial 16.
		if (jumpSpeed == 0) {
			jumpSpeed = 40;
		}
		
		// While sliding, the body is squashed to 0.85 in y and one sphere is created per frame; in
		// a mud zone it is thrown from near the player, otherwise it is destroyed at once.
		if (xswipe == true && canSlide == true) {
						int randomHeight;
						int randomWidth;
						// Both int ranges exclude their maximum: upward force 1 to 599, x offset 0
						// to 3.
						randomHeight = Random.Range (1, 600);
						randomWidth = Random.Range (0, 4);
				
						float yscale = 0.85f;
						Vector3 temp = transform.gameObject.transform.localScale;
						temp.y = yscale;
						transform.gameObject.transform.localScale = temp;
		
						jumpSpeed = 0;
						
				GameObject slidecube;
				slidecube = GameObject.CreatePrimitive(PrimitiveType.Sphere);
				GameObject Player;
				Player = GameObject.FindGameObjectWithTag("Player");
				
				
				float xPos = Player.transform.position.x;
				float yPos = Player.transform.position.y;
				float zPos = Player.transform.position.z;
				
				if(canmud == true){
				slidecube.transform.position = new Vector3(xPos + randomWidth,yPos-1,zPos-5);
				slidecube.transform.localScale = new Vector3(0.2F,0.2F,0.2F);
				slidecube.AddComponent(typeof(Rigidbody));
				
				if(!waterSlide){
					slidecube.renderer.material.mainTexture = Resources.Load("Grass&Rock") as Texture; //mud
				}else if (waterSlide == true){
					slidecube.renderer.material.mainTexture = Resources.Load("waterkleur") as Texture; //waterCube
				}
				
				slidecube.rigidbody.AddForce(Vector3.right*900);

				slidecube.rigidbody.AddForce(Vector3.up*randomHeight);
				// Each sphere lives 2 seconds, so at 60 frames per second about 120 exist during a
				// long slide.
				Destroy(slidecube, 2);
				}
				else Destroy(slidecube);
				
				
		}
		
		// Drops an x-swipe made outside a slide zone so it does not carry into a later one.
		if (canSlide == false && xswipe == true) {
			xswipe = false;
				}
		
		Vector3 movement = Vector3.zero;
		
		movement = Vector3.right * backwardSpeed* versnelling;
		

		// A down-swipe from SwipeScript overrides vertical velocity and zeroes counter2, which
		// holds off the grounded poses for 16 grounded frames.
		if (swipeSpeed < 0 && cantSpin == false) {
			velocity.y = swipeSpeed;
			counter2 = 0;
			
			AT.GetComponent<Animate_texture>().rowNumber = 5;
			AT.GetComponent<Animate_texture>().fps = 10;
		} 

		
		if (upwardSpeed > 0) {
			velocity.y = upwardSpeed;
		}
		
		// forwardSpeed2 only picks the direction; the speed used is forwardSpeed.
		if (forwardSpeed2 > 0) {
			velocity.x = forwardSpeed;
		}
		
		// A negative forwardSpeed2 pushes left at three times forwardSpeed and, because the
		// grounded/airborne chain hangs off this if as its else, skips jumping, gliding and
		// gravity for that frame.
		if (forwardSpeed2 < 0) {
			velocity.x = (-3)*forwardSpeed;
		}
		// Check if grounded
		else if (character.isGrounded) {
			
			bool jump = false;
			canFly = false;
			
			// Check if player jumps			
			if (Input.touchCount==0) {
				// A jump needs a frame with no touches first, so holding a finger down jumps only
				// once.
				canJump = true;
			}
			
			if (canJump && Input.touchCount > 0 && (!death)) {
				jump = true;
				canJump = false;
			}
			
			if (jump && !canSlide) {
				velocity.y = jumpSpeed;
				
			}
			
			// Apply gravity
			velocity.y -= gravity * Time.deltaTime;
			
		} else {

			if(Input.touchCount > 0){
				canFly = true;
			}

			bool gliding = false;

			if (canFly == true && Input.touchCount > 0)
			{
				
				// Gliding needs a held touch, a falling character, canFly2 (cleared by a
				// down-swipe) and no slide zone; gravity is skipped from the first such frame.
				if(character.velocity.y < 0 && canFly2 == true && canSlide == false){
				
				gliding = true;
				counter++;
				// For the first five glide frames velocity.y stays as it was; from the sixth it is
				// set by parachute level, e.g. level 3 sets 4.8, and with the default
				// Physics.gravity of -9.81 added at Move the net is about -5 per second.
				if(counter > 5){
				
				//zweefsnelheid.
				if(parachute == 6){
					velocity.y = 5.5f;
				}
				
				if(parachute == 5){
					velocity.y = 5.2f;
				}
				
				if(parachute == 4){
										velocity.y = 4.9f;
				}
				
				if(parachute == 3){
													velocity.y = 4.8f;
				}
				
				if(parachute == 2){
														velocity.y = 4.7f;
				}
				
				if(parachute == 1){
															velocity.y = 4.6f;
				}
				
				if(parachute == 0){
				velocity.y = zweefSpeed;
				}
			
				
					canJump = false;

					GameObject Player;
					Player = GameObject.FindGameObjectWithTag("Player");
					
					// Cancels any down-swipe still pending in SwipeScript while gliding.
					Player.GetComponent<SwipeScript>().swipeaan = false;
					if(!(death) && swipeSpeed == 0 ){
					
						
						if(parachute == 0){
						AT.GetComponent<Animate_texture>().rowNumber = 1;
						AT.GetComponent<Animate_texture>().fps = 10;
						}
						
						if(parachute == 1){
						AT.GetComponent<Animate_texture>().rowNumber = 2;
						AT.GetComponent<Animate_texture>().colNumber = 0;
						AT.GetComponent<Animate_texture>().fps = 0;
					}
						if(parachute == 3){
						AT.GetComponent<Animate_texture>().rowNumber = 2;
						AT.GetComponent<Animate_texture>().colNumber = 1;
						AT.GetComponent<Animate_texture>().fps = 0;
						}
						
						
						if(parachute == 2){
						AT.GetComponent<Animate_texture>().rowNumber = 2;
						AT.GetComponent<Animate_texture>().colNumber = 2;
						AT.GetComponent<Animate_texture>().fps = 0;
						
						}
						
					  if(parachute == 4){
						AT.GetComponent<Animate_texture>().rowNumber = 2;
						AT.GetComponent<Animate_texture>().colNumber = 3;
						AT.GetComponent<Animate_texture>().fps = 0;
						}
						
						if(parachute == 5){
							AT.GetComponent<Animate_texture>().rowNumber = 3;
							AT.GetComponent<Animate_texture>().fps = 10;
						}
						
						if(parachute == 6){
							AT.GetComponent<Animate_texture>().rowNumber = 6;
							AT.GetComponent<Animate_texture>().fps = 10;
						}
						
						
						bounched = false;

								
					}
					
					if(death == true && swipeSpeed == 0){
						AT.GetComponent<Animate_texture>().rowNumber = 4;
						AT.GetComponent<Animate_texture>().colNumber = 0;
						AT.GetComponent<Animate_texture>().fps = 0;
						
						// oneTime2 latches the smash sound so the Audio flag is set only once.
						if(oneTime2 == false){

							GameObject Loading;
							Loading = GameObject.Find("LoadingScreen");
							Loading.GetComponent<Audio>().smash = true;
							
							oneTime2 = true;
						}
					}
					
				}
				
				}
			
			}
			
			if (!gliding) {
			
			// Apply gravity
			velocity.y -= gravity * Time.deltaTime; //valsnelheid geven.
			
			if(!(death) && swipeSpeed == 0){
				if(bounched == true){
				
					AT.GetComponent<Animate_texture>().rowNumber = 5;
					
					AT.GetComponent<Animate_texture>().fps = 10;
					
					
					} else {
						AT.GetComponent<Animate_texture>().rowNumber = 0;
						// Static frame by vertical speed: above 2 uses column 2, from -20 up to 2
						// uses column 3, and at -20 or below the previous column stays.
						if(velocity.y > -20){
							AT.GetComponent<Animate_texture>().colNumber = 3;
						}
						if(velocity.y > 2){
							AT.GetComponent<Animate_texture>().colNumber = 2;
						}
					
						
						AT.GetComponent<Animate_texture>().fps = 0;
					}
				
			}

			if(death == true && swipeSpeed == 0){
				AT.GetComponent<Animate_texture>().rowNumber = 4;
				AT.GetComponent<Animate_texture>().colNumber = 0;
				AT.GetComponent<Animate_texture>().fps = 0;
				
				
				if(oneTime2 == false){

					GameObject Loading;
					Loading = GameObject.Find("LoadingScreen");
					Loading.GetComponent<Audio>().smash = true;
					
					oneTime2 = true;
				}
			}
			
			}
			
			// Only the run part is reduced in the air, because velocity is added afterwards: 4.4 *
			// 0.25 = 1.1 with the defaults.
			movement.x *= inAirMultiplier;
		}
		
		movement += velocity;
		
		// Apply the velocity to the character
		
		movement += Physics.gravity;
		// Physics.gravity is added as a fixed velocity rather than accumulated, and then the whole
		// sum is scaled by frame time.
		movement *= Time.deltaTime;
		
			if (!death) {
		character.Move (movement);
			}
		
		//counter reset
		if (character.isGrounded) {
			// Landing clears all velocity and the glide counter and re-enables gliding for the
			// next jump.
			velocity=Vector3.zero;
			counter = 0;
			counter2 = counter2 + 1;
			swipeSpeed = 0;
			canFly2 = true;
			
			//animatie
			if(!(death) && swipeSpeed == 0){
				// Grounded poses wait until counter2 passes 15; oneTimeGeluid limits the slide
				// sound to one request until SlideTrigger clears it on exit.
				if(counter2 > 15){
					if(xswipe == true && canSlide == true){
						AT.GetComponent<Animate_texture>().rowNumber = 4;
						AT.GetComponent<Animate_texture>().colNumber = 2;
						AT.GetComponent<Animate_texture>().fps = 0;
						
						if(oneTimeGeluid == false){

							GameObject Loading;
							Loading = GameObject.Find("LoadingScreen");
							Loading.GetComponent<Audio>().slide = true;
							
							oneTimeGeluid = true;
						}
						
						
					}else{
					AT.GetComponent<Animate_texture>().rowNumber = 0;
					AT.GetComponent<Animate_texture>().fps = 10;
					}
					 			 
					// Pins the grounded player to z -2.6, the same depth SplashScreenPlayerControl
					// enforces.
					Vector3 temp = (transform.gameObject.transform.position);
					temp.z = -2.6f;
					transform.gameObject.transform.position = temp;

					bounched = false; 
				}
				
			}
			
			if(death == true && swipeSpeed == 0){
				AT.GetComponent<Animate_texture>().rowNumber = 4;
				AT.GetComponent<Animate_texture>().colNumber = 0;
				AT.GetComponent<Animate_texture>().fps = 0;
				
				// A dead player on the ground is moved to z -4.
				Vector3 temp = (transform.gameObject.transform.position);
				temp.z = -4;
				transform.gameObject.transform.position = temp;
				
				
				
				bounched = false;
				
				if(oneTime2 == false){

					GameObject Loading;
					Loading = GameObject.Find("LoadingScreen");
					Loading.GetComponent<Audio>().smash = true;
					
					oneTime2 = true;
				}
			}
		}
	
		
	}

	
	public virtual void Main (){}
}
