/*
 * Does nothing: Start, Update and Main are all empty.
 */
using System;

[System.Serializable]
public class NewBehaviourScript : UnityEngine.MonoBehaviour
{
	public NewBehaviourScript()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
