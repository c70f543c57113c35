/*
 * Each frame adds extra gravity to this rigidbody and moves the object tagged Finish to the main
 * camera's x, with z fixed at -15. Until death is set, Finish is also pinned at height 25.3 and
 * this body's velocity is zeroed, which holds it in place. Once death is true, Finish keeps its
 * own height.
 */
using System;

[System.Serializable]
public class MenuScript : UnityEngine.MonoBehaviour
{
	public bool death;
	public float force;
	public float gravityForce;
	public MenuScript()
	{
		this.force = 1000;
		this.gravityForce = 5;
	}
	public virtual void Update()
	{
		UnityEngine.GameObject finish = UnityEngine.GameObject.FindGameObjectWithTag("Finish");
		// With gravityForce 5 this adds five times Physics.gravity every frame, on top of normal
		// gravity.
		this.rigidbody.AddForce(UnityEngine.Physics.gravity * this.gravityForce);
		UnityEngine.GameObject mainCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
		float cameraX = mainCamera.transform.position.x;
		if (!this.death)
		{
			finish.transform.position = new UnityEngine.Vector3(cameraX, 25.3f, -15);
			this.rigidbody.velocity = new UnityEngine.Vector3(0, 0, 0);
		}
		if (this.death)
		{
			UnityEngine.Vector3 finishPosition = finish.transform.position;
			finishPosition.x = cameraX;
			finish.transform.position = finishPosition;
			UnityEngine.Vector3 movedPosition = finish.transform.position;
			movedPosition.z = -15;
			finish.transform.position = movedPosition;
		}
	}
	public virtual void Main()
	{
	}
}
