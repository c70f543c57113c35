/*
 * Lowers the assigned textboard by 16 units while the Player-tagged collider is inside this
 * trigger and raises it by 16 on exit, so each enter/exit pair leaves it where it started.
 */
using UnityEngine;

[System.Serializable]
public class SlideTextTrigger : MonoBehaviour
{	

	public Transform textboard;

	public virtual void OnTriggerEnter (Collider other) {
		
		if(other.tag == "Player"){
			
			float YPosition = textboard.transform.position.y - 16;
			Vector3 temp = textboard.transform.position;
			temp.y = YPosition;
			textboard.transform.position = temp;
			
		}
	}	
	
	public virtual void OnTriggerExit (Collider other) {
		
		if(other.tag == "Player"){
			
			float YPosition = textboard.transform.position.y + 16;
			Vector3 temp = textboard.transform.position;
			temp.y = YPosition;
			textboard.transform.position = temp;
			
		}
	}	
	
	public virtual void Main (){}
}
