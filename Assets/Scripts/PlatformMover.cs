/*
 * While death and Vert are set, lowers the platform by step every frame until it reaches maxAmount
 * below its starting height, then holds it there. Update first sets max from the current position
 * and then moves. In horizontal mode only max changes, and nothing moves.
 */
using System;

[System.Serializable]
public class PlatformMover : UnityEngine.MonoBehaviour
{
	private float Xpos;
	private float Ypos;
	private bool max;
	public bool Vert;
	public int maxAmount;
	public float step;
	public bool death;
	public PlatformMover()
	{
	}
	public virtual void Start()
	{
		this.Xpos = (float)this.transform.position.x;
		this.Ypos = (float)this.transform.position.y;
	}
	public virtual void Update()
	{
		bool isTrue = true;
		if (((bool)this.Vert))
		{
			// max turns true at or below Ypos - maxAmount, and turns false again only between that
			// limit and Ypos. Above Ypos it is left unchanged.
			if (!((((float)this.transform.position.y) > ((float)((float)this.Ypos - (float)this.maxAmount)))))
				this.max = true;
			else
				if (!((((float)this.transform.position.y) > (float)this.Ypos)))
					this.max = false;
		}
		else
		{
			if (!((((float)this.transform.position.x) < ((float)((float)this.Xpos + (float)this.maxAmount)))))
				this.max = true;
			else
				if (!((((float)this.transform.position.x) > (float)this.Xpos)))
					this.max = false;
		}

		float lowerY;
		UnityEngine.Vector3 lowerPosition;
		float heldY;
		UnityEngine.Vector3 heldPosition;
		if ((((this.death == isTrue)) && ((bool)this.Vert)))
			if (((bool)this.max == false))
			{
				// With Ypos 10, maxAmount 3 and step 0.5, y goes 10, 9.5 and so on down to 7,
				// where max turns true. A step that does not divide maxAmount overshoots by less
				// than step.
				lowerY = (float)((float)this.transform.position.y - (float)this.step);
				lowerPosition = (UnityEngine.Vector3)this.transform.position;
				lowerPosition.y = (float)lowerY;
				this.transform.position = (UnityEngine.Vector3)lowerPosition;
			}
			else
			{
				heldY = (float)((float)this.transform.position.y - 0);
				heldPosition = (UnityEngine.Vector3)this.transform.position;
				heldPosition.y = (float)heldY;
				this.transform.position = (UnityEngine.Vector3)heldPosition;
			}
	}
	public virtual void Main()
	{
	}
}
