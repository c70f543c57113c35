/*
 * Sets game time to run 1.2 times faster than real time, which also scales every deltaTime-based
 * motion.
 */
using System;
using UnityEngine;

[Serializable]
public class GameSpeed : MonoBehaviour
{
	public virtual void  Start ()
	{
		Time.timeScale = 1.2f;
	}
}
