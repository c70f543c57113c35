/*
 * Destroys whatever enters this trigger, without checking its tag.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyOnHit : MonoBehaviour
{
	public virtual void  OnTriggerEnter ( Collider other )
	{
		Destroy(other.gameObject);
	}
}
