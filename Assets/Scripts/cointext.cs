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
		bool flag = true;
		bool flag2 = this.trigger == flag;
		if (flag2)
		{
			base.guiText.text = string.Empty + this.amount;
		}
	}
}
