/*
 * On player contact, sets erbij on the CoinCounter tagged CoinGUI, which counts it on its next
 * Update, then destroys this coin.
 */
using System;
using UnityEngine;

[Serializable]
public class Cointrigger : MonoBehaviour
{
	public GUIText gutext;
	
	public virtual void  OnTriggerEnter ( Collider other )
	{
		if (other.tag == "Player")
		{
			GameObject coinGui;
			coinGui = GameObject.FindGameObjectWithTag("CoinGUI");
			((CoinCounter) coinGui.GetComponent(typeof(CoinCounter))).erbij = 1;
			
			
			Destroy(gameObject);
		}
	}
}
