/*
 * Destroys its own object on the first Update after death becomes true.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyPlayer : MonoBehaviour
{
	public bool death=false;

	public virtual void  Update ()
	{
		if (death)
		{
			Destroy(gameObject);		
			
		}
	}
}
