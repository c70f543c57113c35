/*
 * Every player entry drops a bouncing coconut shell cube from height 20 at a random x between
 * -15.9 and -0.1 and a random tilt of 0 to 89 degrees. There is no latch, so repeated entries keep
 * spawning shells.
 */
using System;
using UnityEngine;

[Serializable]
public class Cubetrigger : MonoBehaviour
{
	public virtual void  OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			int randoma = UnityEngine.Random.Range(0, 90);
			int randomx = UnityEngine.Random.Range(- 15, 0);
			float randomy = UnityEngine.Random.Range(- 0.9f, 0.9f);
			GameObject obj;
			obj = GameObject.CreatePrimitive(PrimitiveType.Cube);
			obj.transform.position = new Vector3(randomx + randomy, 20, - 2.6f);
			obj.transform.localScale = new Vector3(1, 1.2f, 1);
			obj.transform.Rotate(0, 0, randoma);
			obj.AddComponent(typeof(Rigidbody));
			obj.collider.material.bounciness = 0.5f;
			obj.renderer.material.mainTexture = (Texture) Resources.Load("coconutshell");
		}
	}
}
