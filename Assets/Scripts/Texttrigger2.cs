/*
 * When a Player-tagged collider enters, sets trigger2 on the Text object's TextScript, which
 * switches the sign to the GoodJob texture.
 */
using System;
using UnityEngine;

[Serializable]
public class Texttrigger2 : MonoBehaviour
{
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject text = GameObject.Find("Text");
			TextScript textScript = (TextScript)text.GetComponent(typeof(TextScript));
			textScript.trigger2 = true;
		}
	}
}
