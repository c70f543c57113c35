/*
 * Once canMove is set, each frame starts the coconut count and counts frames. After 80 frames the
 * board falls by a step that grows by 0.01 each frame (0.01, 0.02, 0.03 and so on) until it
 * reaches y 8, where it is held.
 */
using System;
using UnityEngine;

[Serializable]
public class BoardMove : MonoBehaviour
{
	public bool canMove;
	
	public float counter;
	
	public float counter2;
	
	public virtual void  Update ()
	{
		if (canMove)
		{
			GameObject coconutCount;
			coconutCount = GameObject.Find("CoconutCount");
			((CoconutFinishCount) coconutCount.GetComponent(typeof(CoconutFinishCount))).startcount = true;
			counter += 1;
		}
		if (counter > 80)
		{
			counter2 += 0.01f;
			Vector3 position = gameObject.transform.position;
			position.y = gameObject.transform.position.y - counter2;
			gameObject.transform.position = position;
			if (gameObject.transform.position.y < 8)
			{
				print("below 0.4!");
				Vector3 clamped = gameObject.transform.position;
				clamped.y = 8;
				gameObject.transform.position = clamped;
			}
		}
	}
}
