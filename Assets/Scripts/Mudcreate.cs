/*
 * While mudtrigger is true, spawns a short burst of small textured physics spheres beside the
 * player and throws them right and up. counter counts the frames of the burst and is cleared once
 * mudtrigger goes false, so each new trigger starts a fresh burst.
 */
using System;

[System.Serializable]
public class Mudcreate : UnityEngine.MonoBehaviour
{
	public bool mudtrigger;
	public float heen;
	public float force;
	public bool snow;
	public bool dessert;
	public bool moon;
	public float counter;
	public Mudcreate()
	{
		this.heen = 1;
		this.force = 1000;
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (this.mudtrigger)
		{
			this.counter += 1;
			// counter rises once per frame, so one sphere is spawned on each frame where it is 1
			// to 19, whatever the frame rate.
			if (this.counter < 20)
			{
				// Integer Random.Range excludes its upper bound, so upForce is 1 to 299 and offset
				// is 3 or 4, scaled by heen along x.
				int upForce = UnityEngine.Random.Range(1, 300);
				int offset = UnityEngine.Random.Range(3, 5);
				UnityEngine.GameObject mud = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
				UnityEngine.GameObject player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
				float playerX = player.transform.position.x;
				float playerY = player.transform.position.y;
				float playerZ = player.transform.position.z;
				mud.transform.position = new UnityEngine.Vector3(playerX + offset * this.heen, playerY - 1.5f, playerZ + 2);
				mud.transform.localScale = new UnityEngine.Vector3(0.2f, 0.2f, 0.2f);
				mud.AddComponent(typeof(UnityEngine.Rigidbody));
				if (this.dessert)
					mud.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("yellow");
				if (this.moon)
					mud.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("grey");
				// With snow set and neither other flag, no texture is loaded and the sphere keeps
				// the primitive's default material. If both moon and dessert are set, moon wins.
				if (!this.snow && !this.moon && !this.dessert)
					mud.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("Grass&Rock");
				mud.rigidbody.AddForce(UnityEngine.Vector3.right * this.force);
				mud.rigidbody.AddForce(UnityEngine.Vector3.up * upForce);
				UnityEngine.Object.Destroy(mud, 2);
			}
		}
		else
		{
			if (this.counter > 0)
				this.counter = 0;
		}
	}
	public virtual void Main()
	{
	}
}
