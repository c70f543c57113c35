/*
 * Drives one tutorial hint sign that trigger scripts control by setting its public boolean flags.
 * Each frame it adds extra gravity scaled by gravityForce, keeps the sign at the main camera's x
 * and at z -13, then applies every raised flag in order. Because of that order, a later flag's
 * texture or gravity change wins within the same frame. trigger5 returns the sign to its parked
 * height 25.3 and clears flags 1 to 5, but not 6 to 8.
 */
using System;
using UnityEngine;

[Serializable]
public class TextScript : MonoBehaviour
{
	public bool trigger1;
	public bool trigger2;
	public bool trigger3;
	public bool trigger4;
	public bool trigger5;
	public bool trigger6;
	public bool trigger7;
	public bool trigger8;
	public float force = 1000;
	public float gravityForce = 5;
	public void Update()
	{
		this.rigidbody.AddForce(Physics.gravity * this.gravityForce);
		GameObject mainCamera = GameObject.FindGameObjectWithTag("MainCamera");
		float x = mainCamera.transform.position.x;
		float y = mainCamera.transform.position.y;
		float z = mainCamera.transform.position.z;
		// While trigger1 is false the sign is pinned at height 25.3 with zero velocity; once it is
		// set only x and z are pinned, so gravityForce can move it up or down.
		if (!this.trigger1)
		{
			gameObject.transform.position = new Vector3(x, 25.3f, -13f);
			rigidbody.velocity = new Vector3(0f, 0f, 0f);
		}
		if (this.trigger1)
		{
			Vector3 position = gameObject.transform.position;
			position.x = x;
			gameObject.transform.position = position;
			Vector3 lanePosition = gameObject.transform.position;
			lanePosition.z = -13f;
			gameObject.transform.position = lanePosition;
		}
		if (this.trigger2)
		{
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("GoodJob");
			// trigger6 and trigger7 are tested after this block, so clearing them here lets
			// trigger2 keep the GoodJob texture this frame.
			this.trigger6 = false;
			this.trigger7 = false;
		}
		if (this.trigger3)
		{
			this.gravityForce = -5f;
		}
		if (this.trigger4)
		{
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("JumpText");
			gameObject.transform.position = new Vector3(x, 8.6f, -13f);
			this.gravityForce = 5f;
		}
		if (this.trigger5)
		{
			gameObject.transform.position = new Vector3(x, 25.3f, -13f);
			this.gravityForce = 5f;
			this.trigger1 = false;
			this.trigger2 = false;
			this.trigger3 = false;
			this.trigger4 = false;
			this.trigger5 = false;
		}
		if (this.trigger6)
		{
			this.trigger2 = false;
			this.trigger1 = true;
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("Parachute");
		}
		if (this.trigger7)
		{
			this.gravityForce = 0f;
			this.trigger2 = false;
			this.trigger1 = true;
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("swipeDown");
		}
		if (this.trigger8)
		{
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("wellDone");
		}
	}
}
