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
		this.X = (float)UnityEngine.Camera.main.transform.position.x;
	}
	public virtual void Update()
	{
		float followX;
		UnityEngine.Vector3 followPosition;
		float oppositeX;
		UnityEngine.Vector3 oppositePosition;
		if (((bool)FollowCamera))
		{
			// With offset 4 and the camera 8 units right of its start, x becomes 2. The object's
			// own starting x is replaced, and offset must be nonzero.
			followX = (float)((float)((float)UnityEngine.Camera.main.transform.position.x - (float)this.X) / (float)this.offset);
			followPosition = (UnityEngine.Vector3)this.transform.position;
			followPosition.x = (float)followX;
			this.transform.position = (UnityEngine.Vector3)followPosition;
		}
		else
		{
			oppositeX = (float)((float)((float)this.X - (float)UnityEngine.Camera.main.transform.position.x) / (float)this.offset);
			oppositePosition = (UnityEngine.Vector3)this.transform.position;
			oppositePosition.x = (float)oppositeX;
			this.transform.position = (UnityEngine.Vector3)oppositePosition;
		}
	}
	public virtual void Main()
	{
	}
}
