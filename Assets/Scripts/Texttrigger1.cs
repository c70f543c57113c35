/*
 * When a Player-tagged collider enters, sets trigger1 on the object named Text, letting that hint
 * sign leave its parked position.
 */
using System;
using UnityEngine;

[Serializable]
public class Texttrigger1 : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject text = GameObject.Find("Text");
			TextScript textScript = (TextScript)text.GetComponent(typeof(TextScript));
			textScript.trigger1 = true;
		}
	}
}
