/*
 * Each frame shows the rounded distance between obj1 and obj2, for example 12.6 as "Distance:13".
 * Once death is set, the text keeps its last value.
 */
using System;
using UnityEngine;

[Serializable]
public class Distance : MonoBehaviour
{
	public Transform obj1;
	
	public Transform obj2;
	
	public float dist;
	
	public GUIText gutext;
	
	public bool death;

	public virtual void  Update ()
	{
		if (death)
		{
			return;
		}
		dist = Vector3.Distance(obj1.position, obj2.position);
		gutext.text = "Distance:" + dist.ToString("F0");
	}
}
