/*
 * When this object's character controller runs into a non-kinematic rigidbody, sets the body's
 * velocity from the push direction and sets its rotation. Nothing happens when the controller is
 * moving mostly downward, with moveDirection.y below -0.3.
 */
using System;

[System.Serializable]
public class PushObject : UnityEngine.MonoBehaviour
{
	public float pushPower;
	public float rotation;
	public PushObject()
	{
		this.pushPower = 2f;
		this.rotation = 2f;
	}
	public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit)
	{
		UnityEngine.Rigidbody body = hit.collider.attachedRigidbody;
		if (body == null || body.isKinematic) { return; }
		if (hit.moveDirection.y < -0.3f) { return; }
		UnityEngine.Vector3 moveDirection = hit.moveDirection;
		// Moving right with pushPower 2 gives (1, 0.5, -0.2) * 2 = (2, 1, -0.4).
		UnityEngine.Vector3 pushDir = new UnityEngine.Vector3(moveDirection.x, 0.5f, -0.2f);
		body.velocity = pushDir * this.pushPower;
		// Each assignment replaces the rotation, so only the last one remains: 3000 degrees about
		// Vector3.up, which is 120 degrees.
		body.transform.rotation = UnityEngine.Quaternion.AngleAxis(3000, UnityEngine.Vector3.right);
		body.transform.rotation = UnityEngine.Quaternion.AngleAxis(3000, UnityEngine.Vector3.forward);
		body.transform.rotation = UnityEngine.Quaternion.AngleAxis(3000, UnityEngine.Vector3.up);
	}
	public virtual void Main()
	{
	}
}
