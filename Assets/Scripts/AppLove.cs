using UnityEngine;

public class AppLove : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		AppLovin.InitializeSdk();
		AppLovin.ShowInterstitial();
	}

	// Update is called once per frame
	void Update () 
	{
	}
}
