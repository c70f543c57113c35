/*
 * Moves its object sideways each frame by a speed that is pushed one way or the other depending on
 * turn, and also holds a sprite-sheet animator for a texture. Accelerate and Animate_texture share
 * nothing. Each one works from its own inspector fields in Update.
 */
using System;
using UnityEngine;

[Serializable]
public class Accelerate : MonoBehaviour
{
	public float Speed;
	
	public float MaxSpeed=10f;
	
	public float Acceleration=15f;
	
	public float Deceleration=10f;
	
	public bool turn;
	
	/// <summary>
	/// When turn is true, Speed drops by Acceleration per second down to -MaxSpeed. When it is
	/// false, Speed rises up to MaxSpeed. The deceleration branches run only once the active
	/// branch's MaxSpeed bound rules it out.
	/// With Deceleration 10 at deltaTime 0.02 the step is 0.2, and the last else zeroes Speed once
	/// it lies within that step.
	/// </summary>
	public virtual void  Update ()
	{
		if (turn && Speed > -MaxSpeed)
		{
			Speed = Speed - Acceleration * Time.deltaTime;
		}
		else if (!turn && Speed < MaxSpeed)
		{
			Speed = Speed + Acceleration * Time.deltaTime;
		}
		else if (Speed > Deceleration * Time.deltaTime)
		{
			Speed = Speed - Deceleration * Time.deltaTime;
		}
		else if (Speed < -Deceleration * Time.deltaTime)
		{
			Speed = Speed + Deceleration * Time.deltaTime;
		}
		else
		{
			Speed = 0;
		}
		// transform.position returns a struct copy, so the changed copy has to be assigned back.
		Vector3 position = transform.position;
		position.x = transform.position.x + Speed * Time.deltaTime;
		transform.position = position;
	}
}

[Serializable]
public class Animate_texture : MonoBehaviour
{
	public int colCount=4;
	
	public int rowCount=4;
	
	public int rowNumber;
	
	public int colNumber;
	
	public int totalCells=4;
	
	public int fps=10;
	
	public Vector2 offset;
	
	public virtual void  Update ()
	{
		SetSpriteAnimation(colCount, rowCount, rowNumber, colNumber, totalCells, fps);
	}
	
	/// <summary>
	/// Picks the cell from elapsed time. For example, fps 10 at Time.time 2.35 gives index 23,
	/// which becomes 3 after % totalCells 4. With colCount 4 that is uIndex 3 and vIndex 0.
	/// totalCells and colCount must be positive, or the modulo throws.
	/// </summary>
	public virtual void  SetSpriteAnimation ( int colCount ,   int rowCount ,   int rowNumber ,   int colNumber ,   int totalCells ,   int fps )
	{
		// Calculate index
		var index = ((int)(Time.time * fps));
		// repeat when exhausting all cells
		index = index % totalCells;
		// Size of every cell
		var size = new Vector2(1.0F / colCount, 1.0F / rowCount);
		// split into horizontal and vertical index
		var uIndex = index % colCount;
		// Integer division gives the row within the cycle.
		var vIndex = index / colCount;
		// build offset
		// v coordinate is the bottom of the image in opengl so we need to invert.
		offset = new Vector2((uIndex + colNumber) * size.x, (1.0F - size.y) - (vIndex + rowNumber) * size.y);
		renderer.material.SetTextureOffset ("_MainTex", offset);
		renderer.material.SetTextureScale  ("_MainTex", size);
	}
}
