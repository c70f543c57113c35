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
		Vector3 position = gameObject.transform.position;
		position.x = gameObject.transform.position.x - 0.08f;
		gameObject.transform.position = position;
		if (gameObject.transform.position.x < -50f)
		{
			Vector3 loadingPosition = this.loading.position;
			loadingPosition.x = this.camera1.position.x;
			this.loading.position = loadingPosition;
			loadingPosition = this.loading.position;
			loadingPosition.y = this.camera1.position.y;
			this.loading.position = loadingPosition;
			Application.LoadLevel(this.level);
		}
	}
}
