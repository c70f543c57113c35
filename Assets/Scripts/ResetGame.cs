/*
 * When the object tagged Player enters this trigger, sets death on the SmoothFollow2D of the
 * object tagged MainCamera and on the player's DestroyPlayer and SwipeScript components.
 */
using System;

[System.Serializable]
public class ResetGame : UnityEngine.MonoBehaviour
{
	public ResetGame()
	{
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		if (other.tag == "Player")
		{
			UnityEngine.GameObject mainCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
			((SmoothFollow2D)mainCamera.GetComponent(typeof(SmoothFollow2D))).death = true;
			// Each of these components must be present, since GetComponent returns null for a
			// missing one and the field write then throws.
			UnityEngine.GameObject player = UnityEngine.GameObject.FindGameObjectWithTag("Player");
			((DestroyPlayer)player.GetComponent(typeof(DestroyPlayer))).death = true;
			UnityEngine.GameObject swipePlayer = UnityEngine.GameObject.FindGameObjectWithTag("Player");
			((SwipeScript)swipePlayer.GetComponent(typeof(SwipeScript))).death = true;
		}
	}

	public virtual void Main()
	{
	}
}
