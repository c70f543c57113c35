/*
 * Rolls a ball from device tilt. Update turns the accelerometer reading into a horizontal force,
 * and LateUpdate spins the ball to match the distance it actually moved, using previousPosition
 * between frames.
 */
using System;

[System.Serializable]
[UnityEngine.RequireComponent(typeof(UnityEngine.Rigidbody))]
public class RollABall : UnityEngine.MonoBehaviour
{
	public UnityEngine.Vector3 tilt;
	public float speed;
	private float circ;
	private UnityEngine.Vector3 previousPosition;

	public RollABall()
	{
		this.tilt = UnityEngine.Vector3.zero;
	}

	public virtual void Start()
	{
		// circ is the circumference from the collider's half-width along x: a radius of 0.5 gives
		// about 3.14.
		this.circ = UnityEngine.Mathf.PI * 2f * this.collider.bounds.extents.x;
		this.previousPosition = this.transform.position;
	}

	public virtual void Update()
	{
		this.tilt.x = -UnityEngine.Input.acceleration.y;
		this.tilt.z = UnityEngine.Input.acceleration.x;
		this.rigidbody.AddForce(this.tilt * this.speed * UnityEngine.Time.deltaTime);
	}

	public virtual void LateUpdate()
	{
		UnityEngine.Vector3 movement = this.transform.position - this.previousPosition;
		// (z, 0, -x) is the axis perpendicular to travel in the ground plane. Moving 1 unit along
		// x with circ 3.14 rotates the ball about -114.6 degrees around z.
		movement = new UnityEngine.Vector3(movement.z, 0, -movement.x);
		this.transform.Rotate(movement / this.circ * 360, UnityEngine.Space.World);
		this.previousPosition = this.transform.position;
	}

	public virtual void Main()
	{
	}
}
