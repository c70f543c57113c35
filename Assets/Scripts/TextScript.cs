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
		bool flag = true;
		this.rigidbody.AddForce(Physics.gravity * (float)this.gravityForce);
		GameObject gameObject = GameObject.FindGameObjectWithTag("MainCamera");
		float x = gameObject.transform.position.x;
		float y = gameObject.transform.position.y;
		float z = gameObject.transform.position.z;
		// While trigger1 is false the sign is pinned at height 25.3 with zero velocity; once it is
		// set only x and z are pinned, so gravityForce can move it up or down.
		if (!this.trigger1)
		{
			base.gameObject.transform.position = new Vector3(x, 25.3f, -13f);
			base.rigidbody.velocity = new Vector3(0f, 0f, 0f);
		}
		if (this.trigger1 == flag)
		{
			Vector3 position = base.gameObject.transform.position;
			position.x = x;
			base.gameObject.transform.position = position;
			Vector3 position2 = base.gameObject.transform.position;
			position2.z = -13f;
			base.gameObject.transform.position = position2;
		}
		if (this.trigger2 == flag)
		{
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("GoodJob");
			// trigger6 and trigger7 are tested after this block, so clearing them here lets
			// trigger2 keep the GoodJob texture this frame.
			this.trigger6 = false;
			this.trigger7 = false;
		}
		if (this.trigger3 == flag)
		{
			this.gravityForce = -5f;
		}
		if (this.trigger4 == flag)
		{
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("JumpText");
			base.gameObject.transform.position = new Vector3(x, 8.6f, -13f);
			this.gravityForce = 5f;
		}
		if (this.trigger5 == flag)
		{
			base.gameObject.transform.position = new Vector3(x, 25.3f, -13f);
			this.gravityForce = 5f;
			this.trigger1 = false;
			this.trigger2 = false;
			this.trigger3 = false;
			this.trigger4 = false;
			this.trigger5 = false;
		}
		if (this.trigger6 == flag)
		{
			this.trigger2 = false;
			this.trigger1 = true;
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("Parachute");
		}
		if (this.trigger7 == flag)
		{
			this.gravityForce = 0f;
			this.trigger2 = false;
			this.trigger1 = true;
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("swipeDown");
		}
		if (this.trigger8 == flag)
		{
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("wellDone");
		}
	}
}
