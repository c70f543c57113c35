/*
 * Spawns a copy of Player at spawnPoint, unrotated, whenever any collider enters this trigger. The
 * entering object's tag is not checked.
 */
using System;

[System.Serializable]
public class PlayerRespawn : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Player;
	public UnityEngine.Transform spawnPoint;
	public PlayerRespawn()
	{
	}
	public virtual void OnTriggerEnter(UnityEngine.Collider other)
	{
		UnityEngine.Object.Instantiate(Player, this.spawnPoint.position, UnityEngine.Quaternion.identity);
	}
	public virtual void Main()
	{
	}
}
