/*
 * Scrolls a story screen left by 0.08 units each frame, so from x 0 it takes 626 frames to pass
 * -50. It then moves the loading object to the camera's x and y and loads the scene named level.
 */
using System;
using UnityEngine;

[Serializable]
public class VerhaalSchuifScript : MonoBehaviour
{
	public string level;
	public Transform loading;
	public Transform camera1;
	public void Start()
	{
	}
	public void Update()
	{
		float num = base.gameObject.transform.position.x - 0.08f;
		Vector3 position = base.gameObject.transform.position;
		position.x = num;
		base.gameObject.transform.position = position;
		bool flag = base.gameObject.transform.position.x < -50f;
		if (flag)
		{
			float x = this.camera1.position.x;
			Vector3 position2 = this.loading.position;
			position2.x = x;
			this.loading.position = position2;
			float y = this.camera1.position.y;
			Vector3 position3 = this.loading.position;
			position3.y = y;
			this.loading.position = position3;
			Application.LoadLevel(this.level);
		}
	}
}
