/*
 * Mirrors the object horizontally: Start stores the x scale once, and every frame writes its
 * negative, e.g. 2 stays -2.
 */
using System;
using UnityEngine;

[Serializable]
public class flipmud : MonoBehaviour
{
	public float X;
	public void Start()
	{
		this.X = this.transform.localScale.x;
	}
	public void Update()
	{
		Vector3 localScale = this.transform.localScale;
		localScale.x = -this.X;
		this.transform.localScale = localScale;
	}
}
