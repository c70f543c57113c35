/*
 * Once start is set by the coconut tally, it loads the starpart texture and assigns it again on
 * every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class GiveStarParticles : MonoBehaviour
{
	public bool start;

	public virtual void  Update ()
	{
		if (start)
		{
			gameObject.renderer.material.mainTexture = (Texture) Resources.Load("starpart");
		}
	}
}
