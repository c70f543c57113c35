/*
 * Scrolls this object horizontally with the main camera's movement since Start. Its x becomes the
 * camera's displacement divided by offset, or the negative of that when FollowCamera is false, and
 * its y and z are left alone.
 */
using System;

[System.Serializable]
public class Paralax : UnityEngine.MonoBehaviour
{
	private float X;
	public float offset;
	public bool FollowCamera;
	public Paralax()
	{
	}
	public virtual void Start()
	{
		this.X = UnityEngine.Camera.main.transform.position.x;
	}
	public virtual void Update()
	{
		if (FollowCamera)
		{
			// With offset 4 and the camera 8 units right of its start, x becomes 2. The object's
			// own starting x is replaced, and offset must be nonzero.
			UnityEngine.Vector3 followPosition = this.transform.position;
			followPosition.x = (UnityEngine.Camera.main.transform.position.x - this.X) / this.offset;
			this.transform.position = followPosition;
		}
		else
		{
			UnityEngine.Vector3 oppositePosition = this.transform.position;
			oppositePosition.x = (this.X - UnityEngine.Camera.main.transform.position.x) / this.offset;
			this.transform.position = oppositePosition;
		}
	}
	public virtual void Main()
	{
	}
}
