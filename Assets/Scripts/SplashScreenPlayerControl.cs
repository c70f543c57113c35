/*
 * Runs a CharacterController sideways at backwardSpeed times direction plus Physics.gravity each
 * frame, with no jumping; while accelerate is set it raises backwardSpeed by 0.2 per frame until
 * it reaches 15.
 */
using UnityEngine;

[System.Serializable]
[RequireComponent (typeof (CharacterController))]
public class SplashScreenPlayerControl : MonoBehaviour
{	
	public float gravity = 80;
	public float direction = 1;
	public float backwardSpeed = 4;
	
	public bool accelerate;

	private Transform thisTransform;
	private CharacterController character;
	private Vector3 velocity;
	
	public virtual void  Start ()
	{
		character = (CharacterController) GetComponent(typeof(CharacterController));

	}
	
	public virtual void	Update(){
	
		
		if(accelerate == true){
			
			// From 4 this takes about 55 frames (4 + 55 * 0.2 = 15), after which accelerate
			// clears.
			if(backwardSpeed < 15){
			backwardSpeed = backwardSpeed + 0.2f;
			
			}else{
				accelerate = false;
			
			}
			
		}
		
		// Snaps z back to -2.6 whenever it drifts outside the -2.7 to -2.5 band.
		if(transform.position.z < -2.7f || transform.position.z > -2.5f){

			Vector3 temp = transform.position;
			temp.z = -2.6f;
			transform.position = temp;
		}
		
		Vector3 movement = Vector3.zero;
		
		movement = Vector3.right * backwardSpeed* direction;
		movement += velocity;
		movement += Physics.gravity;
		movement *= Time.deltaTime;
		
		character.Move (movement);
	}
	
	public virtual void Main (){}
}
