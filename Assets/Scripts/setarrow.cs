/*
 * Each frame, places arrow2 at height 20 when this object is at or below 18, and at 15 otherwise,
 * leaving its x and z as they are.
 */
using UnityEngine;

public class setarrow : MonoBehaviour {
	
	void  Update (){       
        if(gameObject.transform.position.y <= 18){
			var change = GameObject.Find("arrow2");
			var speedp = 20.0f;
			var ps = change.transform.position;
			ps.y = speedp;
			change.transform.position = ps;
		}
		else{
			var change2 = GameObject.Find("arrow2");
			var speedd = 15.0f;
			var p = change2.transform.position;
			p.y = speedd;
			change2.transform.position = p;
		}
	}
}
