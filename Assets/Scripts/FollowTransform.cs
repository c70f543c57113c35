/*
 * Puts this object at the target's position every frame and, if faceForward is set, copies the
 * target's forward direction too. targetTransform must be assigned. Start caches the object's own
 * transform for use in Update.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowTransform : MonoBehaviour
{
	public Transform targetTransform;

	public bool faceForward;

	private Transform thisTransform;

	public virtual void  Start ()
	{
		thisTransform = transform;
	}
	
	public virtual void  Update ()
	{
		thisTransform.position = targetTransform.position;
		if (faceForward)
			thisTransform.forward = targetTransform.forward;
	}
}
