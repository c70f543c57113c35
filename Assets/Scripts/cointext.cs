/*
 * While trigger is set, writes amount into this object's GUIText each frame, e.g. 12 shows "12".
 */
using System;
using UnityEngine;

[Serializable]
public class cointext : MonoBehaviour
{
	public string coins;
	public bool trigger;
	public float amount;
	public void Update()
	{
		if (this.trigger)
		{
			guiText.text = string.Empty + this.amount;
		}
	}
}
