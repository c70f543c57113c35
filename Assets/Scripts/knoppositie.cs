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
		GameObject menuPositie = GameObject.FindGameObjectWithTag("menupositie");
		GameObject retryPositie = GameObject.FindGameObjectWithTag("retrypositie");
		GameObject finish = GameObject.FindGameObjectWithTag("Finish");
		Vector3 position = finish.transform.position;
		float x = position.x;
		float y = position.y;
		float z = position.z;
		menuPositie.transform.position = new Vector3(x + this.PositieXMenu, y + this.PositieYMenu, z - 0.5f);
		retryPositie.transform.position = new Vector3(x + this.PositieXRetry, y + this.PositieYRetry, z - 0.5f);
	}
}
