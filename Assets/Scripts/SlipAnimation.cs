/*
 * Declares a component with no behaviour beyond an empty Main.
 */
using UnityEngine;

[System.Serializable]
public class SlipAnimation : MonoBehaviour
{
	public virtual void Main (){}
}
