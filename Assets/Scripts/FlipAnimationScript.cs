/*
 * Records the x scale at Start and reapplies X every frame. Changing X therefore flips or resizes
 * the object, while any other change to its x scale is undone.
 */
using System;
using UnityEngine;

[Serializable]
public class FlipAnimationScript : MonoBehaviour
{
	public float X;

	public virtual void  Start ()
	{
		X = transform.localScale.x;
	}
	
	public virtual void  Update ()
	{
		Vector3 scale = transform.localScale;
		scale.x = X;
		transform.localScale = scale;
	}
}
