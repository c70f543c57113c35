/*
 * Keeps this camera 10 units ahead of target on x, leaving y and z alone. After death it stops
 * following and moves the object named af to the camera's x, one unit below the camera's y. When
 * levelComplete is set, Update does nothing.
 */
using UnityEngine;

[System.Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;
	public float smoothTime = 0.3f;
	public int height = 3;
	public int positiex;
	
	private Transform thisTransform;
	private Vector2 velocity;
	
	public bool death;
	public bool levelComplete;
	
	public virtual void Start () {
		thisTransform = transform;
	}
	
	public virtual void Update () {
		
		if(levelComplete == false){
			
			if(death == true){
				
				GameObject Player;
				Player = GameObject.Find("af");
		
				float newY = this.gameObject.transform.position.y -1;
			
				Vector3 temp = Player.transform.position;
				temp.y = newY;
				Player.transform.position = temp;
				
				float newX = this.gameObject.transform.position.x;
			
				temp = Player.transform.position;
				temp.x = newX;
				Player.transform.position = temp;

			}else{
		
				float newX;
				
				// E.g. a target at x 25 puts the camera at x 35.
				newX = target.position.x + 10;
			
			Vector3 temp = thisTransform.position;
			
			temp.x = newX;
			thisTransform.position = temp;
			
			}
		}
		
	}
	public virtual void Main (){}
}
