/*
 * Keeps a coin total. Each frame it adds one when erbij equals 1, clears erbij, and writes
 * "Coins:" with the total, for example "Coins:3".
 */
using System;
using UnityEngine;

[Serializable]
public class CoinCounter : MonoBehaviour
{
	public float muntjes=0.0f;

    public float erbij=0.0f;
	
	public float muntwrde;
	
	public GUIText gutext;

	public virtual void  Update ()
	{
		if (erbij == 1)
		{
			muntjes += 1;
			erbij = 0;
		}
		gutext.text = "Coins:" + muntjes;
	}
}
