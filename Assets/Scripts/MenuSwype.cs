/*
 * Reads the first touch each frame and sorts it into a tap or a horizontal swipe, which it reports
 * by writing fields of the LevelSlider component on the object tagged MainCamera. When a touch
 * begins, its position and time are stored. While it moves, horizontal travel beyond comfortZone
 * marks a direction and clears istouch. When it ends, its duration and straight-line distance
 * decide between tap and swipe. The direction flags and couldBeSwipe persist across frames between
 * these phases, and a new touch clears them.
 */
using System;

[System.Serializable]
public class MenuSwype : UnityEngine.MonoBehaviour
{
	public float startTime;
	public UnityEngine.Vector2 startPos;
	public bool couldBeSwipe;
	public float comfortZone;
	public float minSwipeDist;
	public float maxSwipeTime;
	public bool swipelinks;
	public bool swiperechts;
	public bool cancount;
	public MenuSwype()
	{
	}
	public virtual void start()
	{
	}
	public virtual void Update()
	{
		if (UnityEngine.Input.touchCount > 0)
		{
			UnityEngine.Touch touch = UnityEngine.Input.touches[0];
			UnityEngine.TouchPhase phase = touch.phase;
			if (phase == UnityEngine.TouchPhase.Began)
			{
				this.startPos = touch.position;
				this.startTime = UnityEngine.Time.time;
				this.couldBeSwipe = false;
				this.swipelinks = false;
				this.swiperechts = false;
			}
			else
			{
				if (phase == UnityEngine.TouchPhase.Moved)
				{
					// Rightward travel: with comfortZone 50, a start at x 100 and the finger now
					// at x 160 give 60 > 50, so swipelinks is set.
					if (touch.position.x - this.startPos.x > this.comfortZone)
					{
						this.couldBeSwipe = true;
						this.swipelinks = true;
						UnityEngine.GameObject leftCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
						((LevelSlider)leftCamera.GetComponent(typeof(LevelSlider))).istouch = false;
					}
					// Leftward travel past -comfortZone sets swiperechts. A finger that goes both
					// ways in one touch can set both flags.
					if (touch.position.x - this.startPos.x < -this.comfortZone)
					{
						this.couldBeSwipe = true;
						this.swiperechts = true;
						UnityEngine.GameObject rightCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
						((LevelSlider)rightCamera.GetComponent(typeof(LevelSlider))).istouch = false;
					}
				}
				else
				{
					if (phase == UnityEngine.TouchPhase.Stationary)
					{
						return;
					}
					if (phase == UnityEngine.TouchPhase.Ended)
					{
						float swipeTime = UnityEngine.Time.time - this.startTime;
						float swipeDist = (touch.position - this.startPos).magnitude;
						// A touch shorter than minSwipeDist counts as a tap, and it is reported
						// only when cancount is true.
						if (swipeDist < this.minSwipeDist && this.cancount)
						{
							UnityEngine.GameObject tapCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
							((LevelSlider)tapCamera.GetComponent(typeof(LevelSlider))).istouch = true;
						}
						// A swipe needs a direction flag from the Moved phase, a duration under
						// maxSwipeTime and a distance over minSwipeDist. couldBeSwipe and the
						// direction flags are cleared after such a swipe is accepted, and when
						// the next touch begins.
						if (this.couldBeSwipe && swipeTime < this.maxSwipeTime && swipeDist > this.minSwipeDist)
						{
							if (this.swiperechts)
							{
								UnityEngine.GameObject rightSwipeCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
								((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).swipeRechts = true;
								((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).swipeLinks = false;
								((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).speed = 0;
								((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).canrender = true;
								// In this direction counter rises only when cancount is true,
								// while the other direction always lowers it. If both flags are
								// set, both blocks run and swipeLinks is left true.
								if (this.cancount)
									((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).counter = ((LevelSlider)rightSwipeCamera.GetComponent(typeof(LevelSlider))).counter + 1;
								UnityEngine.MonoBehaviour.print("swiperechts");
								this.swiperechts = false;
							}
							if (this.swipelinks)
							{
								UnityEngine.GameObject leftSwipeCamera = UnityEngine.GameObject.FindGameObjectWithTag("MainCamera");
								((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).swipeLinks = true;
								((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).swipeRechts = false;
								((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).counter = ((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).counter - 1;
								((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).speed = 0;
								((LevelSlider)leftSwipeCamera.GetComponent(typeof(LevelSlider))).canrender = true;
								UnityEngine.MonoBehaviour.print("swipelinks");
								this.swipelinks = false;
							}
							this.couldBeSwipe = false;
						}
					}
				}
			}
		}
	}
	public virtual void Main()
	{
	}
}
