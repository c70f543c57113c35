/*
 * Plays a catapult's shot once shoot is set, as bounchy does: kata2 while counter reads 1 to 3,
 * kata3 from 4 to 6, then kata4 at 7, which clears shoot and counter.
 */
using System;
using UnityEngine;

[Serializable]
public class katascript : MonoBehaviour
{
	public bool shoot;
	/// <summary>
	/// Cleared with shoot at kata4, so each shot plays from kata2.
	/// </summary>
	public float counter;
	public void Start()
	{
	}
	public void Update()
	{
		if (this.shoot)
		{
			this.counter += 1f;
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata2");
			if (this.counter > 3f)
			{
				gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata3");
			}
			if (this.counter > 6f)
			{
				gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata4");
				this.shoot = false;
				this.counter = 0f;
			}
		}
	}
}
