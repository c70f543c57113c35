/*
 * Collects a coin on player contact. It adds one to the saved Coins preference and to the amount
 * on "Coins Collected", then removes the coin.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinCollect : MonoBehaviour
{
	public virtual void  OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			// GetFloat returns 0 for a missing key, so the first coin stores 1.
			PlayerPrefs.SetFloat("Coins", PlayerPrefs.GetFloat("Coins") + 1);
			
			GameObject coinsCollected;
			coinsCollected = GameObject.Find("Coins Collected");
			
			((cointext) coinsCollected.GetComponent(typeof(cointext))).amount = ((cointext) coinsCollected.GetComponent(typeof(cointext))).amount + 1;
			
			Destroy(gameObject);
		}
	}
}
