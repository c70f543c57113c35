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
		if (other.tag == "Player")
		{
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			MonoBehaviour.print("triggerenter");
			// Re-entering mid-splash does not zero counter, so the running splash simply
			// continues.
			this.trigger = true;
			GameObject loadingScreen = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)loadingScreen.GetComponent(typeof(Audio));
			audio.water = true;
		}
	}
	public void OnTriggerExit(Collider other)
	{
		if (other.tag == "Player")
		{
			MonoBehaviour.print("triggerexit");
			GameObject loadingScreen = GameObject.Find("LoadingScreen");
			Audio audio = (Audio)loadingScreen.GetComponent(typeof(Audio));
			audio.water = false;
			audio.oneWater = false;
		}
	}
	public void Update()
	{
		if (this.trigger)
		{
			this.counter += 1f;
			if (this.counter < 10f)
			{
				GameObject player = GameObject.FindGameObjectWithTag("Player");
				Vector3 position = player.transform.position;
				float x = position.x;
				float y = position.y;
				float z = position.z;
				// Integer Range excludes its max: the up force is -500 to 1099, the right force
				// -100 to 1099 and the x offset 1 or 2, shared by all four cubes of the batch.
				int upForce = UnityEngine.Random.Range(-500, 1100);
				int sideForce = UnityEngine.Random.Range(-100, 1100);
				int offset = UnityEngine.Random.Range(1, 3);
				GameObject cube1 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				cube1.transform.position = new Vector3(x + offset, y, z + 1f);
				cube1.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				cube1.AddComponent(typeof(Rigidbody));
				cube1.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				cube1.rigidbody.AddForce(Vector3.right * sideForce);
				cube1.rigidbody.AddForce(Vector3.up * upForce);
				UnityEngine.Object.Destroy(cube1, 2f);
				GameObject cube2 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				cube2.transform.position = new Vector3(x + offset, y, z + 1f);
				cube2.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				cube2.AddComponent(typeof(Rigidbody));
				cube2.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				cube2.rigidbody.AddForce(Vector3.right * sideForce);
				cube2.rigidbody.AddForce(Vector3.up * upForce);
				UnityEngine.Object.Destroy(cube2, 2f);
				GameObject cube3 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				cube3.transform.position = new Vector3(x + offset, y, z + 1f);
				cube3.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				cube3.AddComponent(typeof(Rigidbody));
				cube3.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				cube3.rigidbody.AddForce(Vector3.right * sideForce);
				cube3.rigidbody.AddForce(Vector3.up * upForce);
				UnityEngine.Object.Destroy(cube3, 2f);
				GameObject cube4 = GameObject.CreatePrimitive(PrimitiveType.Cube);
				cube4.transform.position = new Vector3(x + offset, y, z + 1f);
				cube4.transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
				cube4.AddComponent(typeof(Rigidbody));
				cube4.renderer.material.mainTexture = (Texture)Resources.Load("waterkleur");
				cube4.rigidbody.AddForce(Vector3.right * sideForce);
				cube4.rigidbody.AddForce(Vector3.up * upForce);
				UnityEngine.Object.Destroy(cube4, 2f);
			}
			if (this.counter > 10f)
			{
				this.trigger = false;
				this.counter = 0f;
			}
		}
	}
}
