/*
 * Slides a menu in and out. A touch that begins on fireButton sets hit and hides the button. While
 * hit is set, the menu moves speed per frame along +x until it passes -19, is held at -20, and hit
 * clears. Setting terug moves it back until below -38, holds it there and shows the button again.
 */
using System;
using UnityEngine;

[Serializable]
public class GuiMenuButton : MonoBehaviour
{
	public GUITexture fireButton;
	
	public Transform menu;
	
	public bool hit=false;
	
	public float speed;
	
	public bool terug=false;
	
	public virtual void  Update ()
	{
		// Every active touch is tested, but only a touch in its Began phase counts.
		foreach (var touch in Input.touches) {
			var onButton = fireButton.HitTest(touch.position);
			if (touch.phase == TouchPhase.Began)
			{
				if (onButton)
				{
					hit = true;
					Debug.Log("ButtonGUI Clicked");
					fireButton.enabled = false;
				}
			}
		}
	
		if (hit)
		{
		Vector3 position = menu.transform.position;
		position.x = menu.transform.position.x + speed;
		menu.transform.position = position;
		// With speed 2, for example, -20.5 steps to -18.5, passes -19 and is snapped to -20.
		if (menu.transform.position.x > -19)
			{
				
				Vector3 stopPosition = menu.transform.position;
				stopPosition.x = -20;
				menu.transform.position = stopPosition;
				hit = false;
			}
		}
		if (terug)
		{
			Vector3 position = menu.transform.position;
			position.x = menu.transform.position.x - speed;
			menu.transform.position = position;
			if (menu.transform.position.x < -38)
			{
					
				Vector3 stopPosition = menu.transform.position;
				stopPosition.x = -38;
				menu.transform.position = stopPosition;
				terug = false;
				hit = false;
				fireButton.enabled = true;
			}
		}
		
	}
}
