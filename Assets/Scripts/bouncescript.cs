/*
 * Shows a bounce pad's pressed texture for the first three frames after bounce is set, then its
 * normal texture; bluebounce picks the bounche2 set instead of bounche1. Both bounce and counter
 * stay set, so later frames keep reloading both textures, with the normal one winning.
 */
using System;
using UnityEngine;

[Serializable]
public class bouncescript : MonoBehaviour
{
	public bool bounce;
	public float counter;
	public bool bluebounce;
	public void Update()
	{
		if (this.bounce)
		{
			this.counter += 1f;
			if (!this.bluebounce)
			{
				gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche1druk");
				if (this.counter > 3f)
				{
					gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche1");
				}
			}
			else
			{
				gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche2druk");
				if (this.counter > 3f)
				{
					gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche2");
				}
			}
		}
	}
}
