/*
 * Adds a force of three times Physics.gravity while the body moves. Once its squared speed stays
 * at or below 0.01 (a speed of 0.1), the force continues for 10 more physics steps and then stops.
 */
using System;
using UnityEngine;

[Serializable]
public class ExtraGravity : MonoBehaviour
{
	private float limit;

	private int cycles;

	private int cyclesToSleep;

	public ExtraGravity () 
	{
		limit = 0.01f;
		cyclesToSleep = 10;
	}
	
	public virtual void  FixedUpdate ()
	{
		if (rigidbody.velocity.sqrMagnitude > limit)
			cycles = cyclesToSleep;
		if (cycles > 0)
		{
			cycles--;
			rigidbody.AddForce(3 * Physics.gravity);
		}
	}
}
