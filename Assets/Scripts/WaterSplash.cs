/*
 * Makes a water splash around the player and toggles the water sound flags. Entering this trigger
 * sets trigger and the LoadingScreen Audio's water flag; leaving clears water and oneWater. While
 * trigger is set, Update spawns four small textured physics cubes per frame near the player, then
 * clears trigger and counter to end the splash.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterSplash : MonoBehaviour
{
	public bool trigger;
	public Transform speler;
	/// <summary>
	/// Frames since the splash began: cubes spawn while it reads 1 to 9 (36 cubes), nothing happens
	/// at 10, and the reset happens at 11.
	/// </summary>
	public float counter;
	public void OnTriggerEnter(Collider other)
	{
		bool flag = other.tag == "Player";
		if (flag)
		{
			GameObject gameObject = GameObject.FindGameObjectWithTag("Player");
			MonoBehaviour.print("triggerenter");
			// Re-entering mid-splash does not zero counter, so the running splash simply
			// continues.
			this.trigger = true;
			GameObject gameObject2 = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)gameObject2.GetComponent(typeof(Audio));
			audio.water = true;
		}
	}
	public void OnTriggerExit(Collider other)
	{
		bool flag = other.tag == "Player";
		if (flag)
		{
			MonoBehaviour.print("triggerexit");
			GameObject gameObject = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)gameObject.GetComponent(typeof(Audio));
			audio.water = false;
			audio.oneWater = false;
		}
	}
	public void Update()
	{
		bool flag = true;
		bool flag2 = this.trigger == flag;
		if (flag2)
		{
			this.counter += 1f;
			bool flag3 = this.counter < 10f;
			if (flag3)
			{
				GameObject gameObject = GameObject.FindGameObjectWithTag("Player");
				Vector3 position = gameObject.transform.position;
				float x = position.x;
				float y = position.y;
				float z = position.z;
				// Integer Range excludes its max: the up force is -500 to 1099, the right force
				// -100 to 1099 and the x offset 1 or 2, shared by all four cubes of the batch.
				int num = UnityEngine.Random.Range(-500, 1100);
				int num2 = UnityEngine.Random.Range(-100, 1100);
				int num3 = UnityEngine.Random.Range(1, 3);
				GameObject gameObject2 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				gameObject2.transform.position = new Vector3(x + (float)num3, y, z + 1f);
				gameObject2.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				gameObject2.AddComponent(typeof(Rigidbody));
				gameObject2.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				gameObject2.rigidbody.AddForce(Vector3.right * (float)num2);
				gameObject2.rigidbody.AddForce(Vector3.up * (float)num);
				UnityEngine.Object.Destroy(gameObject2, 2f);
				GameObject gameObject3 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				gameObject3.transform.position = new Vector3(x + (float)num3, y, z + 1f);
				gameObject3.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				gameObject3.AddComponent(typeof(Rigidbody));
				gameObject3.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				gameObject3.rigidbody.AddForce(Vector3.right * (float)num2);
				gameObject3.rigidbody.AddForce(Vector3.up * (float)num);
				UnityEngine.Object.Destroy(gameObject3, 2f);
				GameObject gameObject4 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				gameObject4.transform.position = new Vector3(x + (float)num3, y, z + 1f);
				gameObject4.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				gameObject4.AddComponent(typeof(Rigidbody));
				gameObject4.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				gameObject4.rigidbody.AddForce(Vector3.right * (float)num2);
				gameObject4.rigidbody.AddForce(Vector3.up * (float)num);
				UnityEngine.Object.Destroy(gameObject4, 2f);
				GameObject gameObject5 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				gameObject5.transform.position = new Vector3(x + (float)num3, y, z + 1f);
				gameObject5.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				gameObject5.AddComponent(typeof(Rigidbody));
				gameObject5.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				gameObject5.rigidbody.AddForce(Vector3.right * (float)num2);
				gameObject5.rigidbody.AddForce(Vector3.up * (float)num);
				UnityEngine.Object.Destroy(gameObject5, 2f);
			}
			bool flag4 = this.counter > 10f;
			if (flag4)
			{
				this.trigger = false;
				this.counter = 0f;
			}
		}
	}
}
