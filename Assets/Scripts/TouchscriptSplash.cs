/*
 * Handles the splash-screen start button. The first mouse press whose raycast hits StartButton
 * moves the Levels object into view and pushes the taptoplay object back to z -100. That press
 * also starts a frame counter, and once it passes 5 the camera's LevelSlider and MenuSwype are
 * enabled, so swiping only unlocks a few frames after the tap.
 */
using System;
using UnityEngine;

[Serializable]
public class TouchscriptSplash : MonoBehaviour
{
	public Transform StartButton;
	public bool touch;
	/// <summary>
	/// Counts frames, not seconds; it only grows, so once above 5 the unlock branch below reruns on
	/// every later frame.
	/// </summary>
	public float speed;
	public bool firsthit = true;
	public bool startcount;
	public void Start()
	{
	}
	public void Update()
	{
		if (this.startcount)
		{
			this.speed += 1f;
		}
		if (this.speed > 5f)
		{
			GameObject mainCamera = GameObject.FindGameObjectWithTag("MainCamera");
			LevelSlider levelSlider = (LevelSlider)mainCamera.GetComponent(typeof(LevelSlider));
			levelSlider.canswipe = true;
			MenuSwype menuSwype = (MenuSwype)mainCamera.GetComponent(typeof(MenuSwype));
			menuSwype.cancount = true;
			this.startcount = false;
		}
		if (this.firsthit && Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit raycastHit;
			// firsthit is cleared on the first hit, so later presses skip the raycast entirely.
			if (Physics.Raycast(ray, out raycastHit) && raycastHit.transform == this.StartButton && this.firsthit)
			{
				GameObject levels = GameObject.FindGameObjectWithTag("Levels");
				levels.transform.position = new Vector3(-7.5f, 8f, 0f);
				GameObject tapToPlay = GameObject.FindGameObjectWithTag("taptoplay");
				tapToPlay.transform.position = new Vector3(-7.5f, 8f, -100f);
				this.startcount = true;
				this.firsthit = false;
			}
		}
	}
}
