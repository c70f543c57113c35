/*
 * Each frame places the menupositie and retrypositie objects relative to the Finish object, adding
 * their offsets to its x and y and 0.5 less on z. For example, Finish at (100, 5, 0) with
 * PositieXMenu -2 and PositieYMenu 1 gives (98, 6, -0.5).
 */
using System;
using UnityEngine;

[Serializable]
public class knoppositie : MonoBehaviour
{
	public float PositieXMenu;
	public float PositieYMenu;
	public float PositieXRetry;
	public float PositieYRetry;
	public void Start()
	{
	}
	public void Update()
	{
		GameObject gameObject = GameObject.FindGameObjectWithTag("menupositie");
		GameObject gameObject2 = GameObject.FindGameObjectWithTag("retrypositie");
		GameObject gameObject3 = GameObject.FindGameObjectWithTag("Finish");
		Vector3 position = gameObject3.transform.position;
		float x = position.x;
		float y = position.y;
		float z = position.z;
		gameObject.transform.position = new Vector3(x + this.PositieXMenu, y + this.PositieYMenu, z - 0.5f);
		gameObject2.transform.position = new Vector3(x + this.PositieXRetry, y + this.PositieYRetry, z - 0.5f);
	}
}
