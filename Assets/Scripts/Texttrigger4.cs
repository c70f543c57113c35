/*
 * When a Player-tagged collider enters, sets trigger4 on the Text object's TextScript, placing the
 * sign at height 8.6 with JumpText.
 */
using System;
using UnityEngine;

[Serializable]
public class Texttrigger4 : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject text = GameObject.Find("Text");
			TextScript textScript = (TextScript)text.GetComponent(typeof(TextScript));
			textScript.trigger4 = true;
		}
	}
}
