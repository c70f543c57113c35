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
		this.Xpos = this.transform.position.x;
		this.Ypos = this.transform.position.y;
	}
	public virtual void Update()
	{
		if (this.Vert)
		{
			// max turns true at or below Ypos - maxAmount, and turns false again only between that
			// limit and Ypos. Above Ypos it is left unchanged.
			if (this.transform.position.y <= this.Ypos - this.maxAmount)
				this.max = true;
			else
				if (this.transform.position.y <= this.Ypos)
					this.max = false;
		}
		else
		{
			if (this.transform.position.x >= this.Xpos + this.maxAmount)
				this.max = true;
			else
				if (this.transform.position.x <= this.Xpos)
					this.max = false;
		}

		if (this.death && this.Vert)
			if (!this.max)
			{
				// With Ypos 10, maxAmount 3 and step 0.5, y goes 10, 9.5 and so on down to 7,
				// where max turns true. A step that does not divide maxAmount overshoots by less
				// than step.
				UnityEngine.Vector3 lowerPosition = this.transform.position;
				lowerPosition.y = this.transform.position.y - this.step;
				this.transform.position = lowerPosition;
			}
			else
			{
				UnityEngine.Vector3 heldPosition = this.transform.position;
				heldPosition.y = this.transform.position.y - 0;
				this.transform.position = heldPosition;
			}
	}
	public virtual void Main()
	{
	}
}
