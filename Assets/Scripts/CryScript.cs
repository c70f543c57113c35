/*
 * While cancry is set, each frame has a one-in-four chance of dropping a small 0.2 cube with a
 * Rigidbody from this object's position, textured waterkleur.
 */
using System;
using UnityEngine;

[Serializable]
public class CryScript : MonoBehaviour
{
	public bool links;
	
	public bool cancry;
	
	public virtual void  Update ()
	{
		if (cancry)
		{
			int randomx = UnityEngine.Random.Range(200, 300);
			// Range(1, 5) returns 1 to 4, so matching 2 succeeds about a quarter of the time. At
			// 60 frames per second that is roughly 15 drops each second.
			int randomBLIEP = UnityEngine.Random.Range(1, 5);
			if (randomBLIEP == 2)
			{
				GameObject obj;
				obj = GameObject.CreatePrimitive(PrimitiveType.Cube);
				obj.transform.position = new Vector3(gameObject.transform.position.x, gameObject.transform.position.y, gameObject.transform.position.z);
				obj.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
				obj.AddComponent(typeof(Rigidbody));
				obj.renderer.material.mainTexture = (Texture) Resources.Load("waterkleur");
			}
		}
	}
}
