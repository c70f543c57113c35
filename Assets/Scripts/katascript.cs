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
		bool flag = true;
		bool flag2 = this.shoot == flag;
		if (flag2)
		{
			this.counter += 1f;
			base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata2");
			bool flag3 = this.counter > 3f;
			if (flag3)
			{
				base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata3");
			}
			bool flag4 = this.counter > 6f;
			if (flag4)
			{
				base.gameObject.renderer.material.mainTexture = (Texture)Resources.Load("kata4");
				this.shoot = false;
				this.counter = 0f;
			}
		}
	}
}
