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
		bool isTrue = true;
		UnityEngine.GameObject finish = UnityEngine.GameObject.FindGameObjectWithTag("Finish");
		// With gravityForce 5 this adds five times Physics.gravity every frame, on top of normal
		// gravity.
		this.rigidbody.AddForce(UnityEngine.Physics.gravity * this.gravityForce);
		UnityEngine.GameObject mainCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
		float cameraX = (float)mainCamera.transform.position.x;
		if (!((bool)this.death))
		{
			finish.transform.position = new UnityEngine.Vector3(cameraX, 25.3f, ((float)(-15)));
			this.rigidbody.velocity = new UnityEngine.Vector3(((float)0), ((float)0), ((float)0));
		}
		float newX;
		UnityEngine.Vector3 finishPosition;
		int newZ;
		UnityEngine.Vector3 movedPosition;
		if (this.death == isTrue)
		{
			newX = (float)cameraX;
			finishPosition = (UnityEngine.Vector3)finish.transform.position;
			finishPosition.x = (float)newX;
			finish.transform.position = (UnityEngine.Vector3)finishPosition;
			newZ = (int)-15;
			movedPosition = (UnityEngine.Vector3)finish.transform.position;
			movedPosition.z = (float)newZ;
			finish.transform.position = (UnityEngine.Vector3)movedPosition;
		}
	}
	public virtual void Main()
	{
	}
}
