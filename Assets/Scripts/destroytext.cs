/*
 * Destroys the hint object named Text when a Player-tagged collider enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class destroytext : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject text = GameObject.Find("Text");
			UnityEngine.Object.Destroy(text);
		}
	}
}
