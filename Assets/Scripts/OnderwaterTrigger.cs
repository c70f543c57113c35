/*
 * Handles the player falling into water. Entering the trigger marks the player dead. Update then
 * runs a frame-counted sequence of splash droplets, a halt, and a respawn at resetpositie, after
 * which the flags are cleared so the trigger can fire again. trigger and counter carry this state
 * between the trigger callback and Update.
 */
using System;

[System.Serializable]
public class OnderwaterTrigger : UnityEngine.MonoBehaviour
{
	public bool trigger;
	public UnityEngine.Transform speler;
	public float counter;
	public UnityEngine.Transform resetpositie;
	public OnderwaterTrigger()
	{
	}
	/// <summary>
	/// Only colliders tagged Player start the sequence. Entering again while it runs sets trigger
	/// again but does not reset counter.
	/// </summary>
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.tag == "Player")
		{
			UnityEngine.MonoBehaviour.print("triggerenter");
			this.trigger = true;
			UnityEngine.GameObject player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
			((SidescrollControl)player.GetComponent(typeof(SidescrollControl))).death = true;
		}
	}
	public virtual void OnTriggerExit(UnityEngine.Collider other)
	{
		if (other.tag == "Player")
			UnityEngine.MonoBehaviour.print("triggerexit");
	}
	public virtual void Update()
	{
		if (this.trigger)
		{
			this.counter += 1;
			// While counter is 1 to 9, four droplets are spawned per frame, 36 in all.
			if (this.counter < 10)
			{
				UnityEngine.GameObject player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
				float playerX = player.transform.position.x;
				float playerY = player.transform.position.y;
				float playerZ = player.transform.position.z;
				// One random draw per frame is shared by all four droplets, so they start at the
				// same point with the same forces: upForce from -500 to 1099, sideForce from -100
				// to 1099, and offset 1 or 2.
				int upForce = UnityEngine.Random.Range(-500, 1100);
				int sideForce = UnityEngine.Random.Range(-100, 1100);
				int offset = UnityEngine.Random.Range(1, 3);
				UnityEngine.GameObject drop1 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
				drop1.transform.position = new UnityEngine.Vector3(playerX + offset, playerY, playerZ + 1);
				drop1.transform.localScale = new UnityEngine.Vector3(0.3f, 0.3f, 0.3f);
				drop1.AddComponent(typeof(UnityEngine.Rigidbody));
				drop1.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("waterkleur");
				drop1.rigidbody.AddForce(UnityEngine.Vector3.right * sideForce);
				drop1.rigidbody.AddForce(UnityEngine.Vector3.up * upForce);
				UnityEngine.Object.Destroy(drop1, 2);
				UnityEngine.GameObject drop2 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
				drop2.transform.position = new UnityEngine.Vector3(playerX + offset, playerY, playerZ + 1);
				drop2.transform.localScale = new UnityEngine.Vector3(0.3f, 0.3f, 0.3f);
				drop2.AddComponent(typeof(UnityEngine.Rigidbody));
				drop2.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("waterkleur");
				drop2.rigidbody.AddForce(UnityEngine.Vector3.right * sideForce);
				drop2.rigidbody.AddForce(UnityEngine.Vector3.up * upForce);
				UnityEngine.Object.Destroy(drop2, 2);
				UnityEngine.GameObject drop3 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
				drop3.transform.position = new UnityEngine.Vector3(playerX + offset, playerY, playerZ + 1);
				drop3.transform.localScale = new UnityEngine.Vector3(0.3f, 0.3f, 0.3f);
				drop3.AddComponent(typeof(UnityEngine.Rigidbody));
				drop3.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("waterkleur");
				drop3.rigidbody.AddForce(UnityEngine.Vector3.right * sideForce);
				drop3.rigidbody.AddForce(UnityEngine.Vector3.up * upForce);
				UnityEngine.Object.Destroy(drop3, 2);
				UnityEngine.GameObject drop4 = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Sphere);
				drop4.transform.position = new UnityEngine.Vector3(playerX + offset, playerY, playerZ + 1);
				drop4.transform.localScale = new UnityEngine.Vector3(0.3f, 0.3f, 0.3f);
				drop4.AddComponent(typeof(UnityEngine.Rigidbody));
				drop4.renderer.material.mainTexture = (UnityEngine.Texture)UnityEngine.Resources.Load("waterkleur");
				drop4.rigidbody.AddForce(UnityEngine.Vector3.right * sideForce);
				drop4.rigidbody.AddForce(UnityEngine.Vector3.up * upForce);
				UnityEngine.Object.Destroy(drop4, 2);
			}
			// From frame 26 on, backwardSpeed on the player's SidescrollControl is held at 0 every
			// frame until the reset.
			if (this.counter > 25)
			{
				UnityEngine.GameObject slowPlayer = UnityEngine.GameObject.FindGameObjectWithTag("Player");
				((SidescrollControl)slowPlayer.GetComponent(typeof(SidescrollControl))).backwardSpeed = 0;
			}
			// The sequence ends on frame 51, which is about 0.85 seconds after entry at 60 frames
			// per second, because the timing counts frames, not seconds.
			if (this.counter > 50)
			{
				// Only the speler transform is moved, while speed and death are restored on the
				// object tagged Player, so both must refer to the player for the respawn to line
				// up.
				this.speler.transform.position = this.resetpositie.position;
				UnityEngine.GameObject resetPlayer = UnityEngine.GameObject.FindGameObjectWithTag("Player");
				((SidescrollControl)resetPlayer.GetComponent(typeof(SidescrollControl))).backwardSpeed = 12;
				((SidescrollControl)resetPlayer.GetComponent(typeof(SidescrollControl))).death = false;
				// Clearing counter and trigger lets the next entry replay the full sequence.
				this.counter = 0;
				this.trigger = false;
			}
		}
	}
	public virtual void Main()
	{
	}
}
