/*
 * Each frame, places arrow2 at height 20 when this object is at or below 18, and at 15 otherwise,
 * leaving its x and z as they are.
 */
using UnityEngine;

public class setarrow : MonoBehaviour {
	
	void  Update (){       
        if(gameObject.transform.position.y <= 18){
			var arrow = GameObject.Find("arrow2");
			var ps = arrow.transform.position;
			ps.y = 20.0f;
			arrow.transform.position = ps;
		}
		else{
			var arrow = GameObject.Find("arrow2");
			var p = arrow.transform.position;
			p.y = 15.0f;
			arrow.transform.position = p;
		}
	}
}
