/*
 * Counts Update calls and loads SplashScene once the count passes 175, so the delay depends on
 * frame rate.
 */
using UnityEngine;

[System.Serializable]
public class StartScript : MonoBehaviour
{	public float counter;
	
	public virtual void  Start ()
	{
	}
	
	public virtual void  Update ()
	{
		counter = counter + 1;
		
		if(counter > 175){
			Application.LoadLevel("SplashScene");
			
		}
		
	}
	
	public virtual void Main (){}
}
