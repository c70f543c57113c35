/*
 * A plain stand-in for the AppLovin ad SDK, not its code: there is no ad network here. Once
 * initialised it reports an interstitial as loaded; showing one logs it and counts it in
 * interstitialsShown.
 */
using UnityEngine;

public static class AppLovin
{
	public static bool initialised;

	public static int interstitialsShown;

	public static void InitializeSdk()
	{
		initialised = true;
	}

	public static bool HasPreloadedInterstitial()
	{
		return initialised;
	}

	public static void ShowInterstitial()
	{
		interstitialsShown++;
		Debug.Log("AppLovin interstitial shown");
	}
}
