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
		bool flag = true;
		bool flag2 = this.bounce == flag;
		if (flag2)
		{
			this.counter += 1f;
			bool flag3 = !this.bluebounce;
			if (flag3)
			{
				base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche1druk");
				bool flag4 = this.counter <= 3f;
				if (!flag4)
				{
					base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche1");
				}
			}
			else
			{
				base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche2druk");
				bool flag5 = this.counter <= 3f;
				if (!flag5)
				{
					base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("bounche2");
				}
			}
		}
	}
}
