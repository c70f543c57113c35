/*
 * Each frame places the object tagged menucatch at the x and z of the object tagged Finish, with
 * its height fixed at 2.
 */
using System;

[System.Serializable]
public class Menucatch : UnityEngine.MonoBehaviour
{
	public Menucatch()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		UnityEngine.GameObject menuCatch = UnityEngine.GameObject.FindGameObjectWithTag("menucatch");
		UnityEngine.GameObject finish = UnityEngine.GameObject.FindGameObjectWithTag("Finish");
		float finishX = finish.transform.position.x;
		float finishZ = finish.transform.position.z;
		menuCatch.transform.position = new UnityEngine.Vector3(finishX, 2, finishZ);
	}
	public virtual void Main()
	{
	}
}
