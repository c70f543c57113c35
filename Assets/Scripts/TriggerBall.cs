/*
 * Destroys the object named BallStop plus ballnummer (2 gives BallStop2) when a Player-tagged
 * collider enters.
 */
using System;
using UnityEngine;

[Serializable]
public class TriggerBall : MonoBehaviour
{
	public float ballnummer;
	public void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player")
		{
			GameObject ballStop = GameObject.Find("BallStop" + this.ballnummer);
			UnityEngine.Object.Destroy(ballStop);
		}
	}
}
