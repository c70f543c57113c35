/*
 * While trigger is set, drops one physics cube textured Grass&Rock from height 20 and then clears
 * trigger, so each set spawns exactly one.
 */
using System;
using UnityEngine;

[Serializable]
public class CreateCube : MonoBehaviour
{
	public bool trigger;
	
	
	public int number;
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		if (trigger)
		{
			// The int Range excludes its maximum, so x runs from -15 to -1 plus a jitter of up to
			// ±0.9. For example, -7 and 0.4 give -6.6.
			int randomx = UnityEngine.Random.Range(- 15, 0);
			float randomy = UnityEngine.Random.Range(- 0.9f, 0.9f);
			
			GameObject obj;
			obj = GameObject.CreatePrimitive(PrimitiveType.Cube);
			obj.transform.position = new Vector3(randomx + randomy, 20, - 2.6f);
			obj.AddComponent(typeof(Rigidbody));
			obj.renderer.material.mainTexture = (Texture) Resources.Load("Grass&Rock");
			
			trigger = false;
		}
	}
}
