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
		var c=true;
		if (death== c)
		{
			Destroy(gameObject);		
			
		}
	}
}
