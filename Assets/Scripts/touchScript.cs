/*
 * Drives a level's on-screen buttons and pause menu. Each frame in which the left mouse button or
 * a touch is held, it casts a ray from the main camera. It compares the transform that was hit
 * against the assigned button transforms, then pauses, resumes, reloads the scene, opens
 * "SplashScene" or loads the next level. Pausing moves the "PauseMenu" object onto this object and
 * sets Time.timeScale to 0. Each scene load first moves "LoadingScreen" onto this object. Start
 * totals the saved star values so the continue button can gate the final level.
 */
using UnityEngine;

[System.Serializable]
public class touchScript : MonoBehaviour {
	/// <summary>
	/// Each button field is compared by reference with the transform the ray hits, so each button
	/// needs a collider for Physics.Raycast to find it.
	/// </summary>
	public Transform MenuButton;
	public Transform retryButton;
	public Transform boardRetry;
	public Transform boardMenu;
	public Transform boardContinue;
	public Transform pause;
	public Transform menuknopPause;
	public Transform menuknopContinue;
	public Transform menuknopRetry;
	/// <summary>
	/// Pausing, by Escape or by the pause button, only happens while this is false.
	/// </summary>
	public bool canPause;
	public string volgendlevel;
	/// <summary>
	/// Continue needs both kanvolgend and canff to load a level. kanvolgend alone is enough to set
	/// the coconut counter.
	/// </summary>
	public bool kanvolgend;
	public bool canff;
	/// <summary>
	/// Applied as Time.timeScale on the first Update, and restored when play resumes from the pause
	/// menu.
	/// </summary>
	public float SceneSpeed=1;
	/// <summary>
	/// Stays true after the first frame, so SceneSpeed is forced only once per scene.
	/// </summary>
	public bool onetime;
	/// <summary>
	/// When LastLevel is true, continue loads volgendlevel only if sterAmount is strictly greater
	/// than starsNeeded. Otherwise it loads SplashScene.
	/// </summary>
	public bool LastLevel;
	public float starsNeeded;
	public float sterAmount;
	
	public bool adOnce;
	
	// Use this for initialization
	void Start () {
		// Sums 108 saved floats: Stars1 to Stars18 for each of six key suffixes (none, C, J, I, D,
		// E1). PlayerPrefs.GetFloat returns 0 for a missing key. For example, if only Stars1=3 and
		// Stars2C=2 are saved, sterAmount is 5. The sum is taken once, so stars saved later in the
		// same scene are not counted.
		sterAmount = PlayerPrefs.GetFloat ("Stars1")+ 
			PlayerPrefs.GetFloat ("Stars2")+ 
			PlayerPrefs.GetFloat ("Stars3")+ 
			PlayerPrefs.GetFloat ("Stars4")+ 
			PlayerPrefs.GetFloat ("Stars5")+ 
			PlayerPrefs.GetFloat ("Stars6")+ 
			PlayerPrefs.GetFloat ("Stars7")+ 
			PlayerPrefs.GetFloat ("Stars8")+ 
			PlayerPrefs.GetFloat ("Stars9")+ 
			PlayerPrefs.GetFloat ("Stars10")+ 
			PlayerPrefs.GetFloat ("Stars11")+ 
			PlayerPrefs.GetFloat ("Stars12")+ 
			PlayerPrefs.GetFloat ("Stars13")+ 
			PlayerPrefs.GetFloat ("Stars14")+ 
			PlayerPrefs.GetFloat ("Stars15")+ 
			PlayerPrefs.GetFloat ("Stars16")+ 
			PlayerPrefs.GetFloat ("Stars17")+ 
			PlayerPrefs.GetFloat ("Stars18")+ 
			
			PlayerPrefs.GetFloat ("Stars1C")+ 
			PlayerPrefs.GetFloat ("Stars2C")+ 
			PlayerPrefs.GetFloat ("Stars3C")+ 
			PlayerPrefs.GetFloat ("Stars4C")+ 
			PlayerPrefs.GetFloat ("Stars5C")+ 
			PlayerPrefs.GetFloat ("Stars6C")+ 
			PlayerPrefs.GetFloat ("Stars7C")+ 
			PlayerPrefs.GetFloat ("Stars8C")+ 
			PlayerPrefs.GetFloat ("Stars9C")+ 
			PlayerPrefs.GetFloat ("Stars10C")+ 
			PlayerPrefs.GetFloat ("Stars11C")+ 
			PlayerPrefs.GetFloat ("Stars12C")+ 
			PlayerPrefs.GetFloat ("Stars13C")+ 
			PlayerPrefs.GetFloat ("Stars14C")+ 
			PlayerPrefs.GetFloat ("Stars15C")+ 
			PlayerPrefs.GetFloat ("Stars16C")+ 
			PlayerPrefs.GetFloat ("Stars17C")+ 
			PlayerPrefs.GetFloat ("Stars18C")+
			
			PlayerPrefs.GetFloat ("Stars1J")+ 
			PlayerPrefs.GetFloat ("Stars2J")+ 
			PlayerPrefs.GetFloat ("Stars3J")+ 
			PlayerPrefs.GetFloat ("Stars4J")+ 
			PlayerPrefs.GetFloat ("Stars5J")+ 
			PlayerPrefs.GetFloat ("Stars6J")+ 
			PlayerPrefs.GetFloat ("Stars7J")+ 
			PlayerPrefs.GetFloat ("Stars8J")+ 
			PlayerPrefs.GetFloat ("Stars9J")+ 
			PlayerPrefs.GetFloat ("Stars10J")+ 
			PlayerPrefs.GetFloat ("Stars11J")+ 
			PlayerPrefs.GetFloat ("Stars12J")+ 
			PlayerPrefs.GetFloat ("Stars13J")+ 
			PlayerPrefs.GetFloat ("Stars14J")+ 
			PlayerPrefs.GetFloat ("Stars15J")+ 
			PlayerPrefs.GetFloat ("Stars16J")+ 
			PlayerPrefs.GetFloat ("Stars17J")+ 
			PlayerPrefs.GetFloat ("Stars18J")+ 
			
			PlayerPrefs.GetFloat ("Stars1I")+ 
			PlayerPrefs.GetFloat ("Stars2I")+ 
			PlayerPrefs.GetFloat ("Stars3I")+ 
			PlayerPrefs.GetFloat ("Stars4I")+ 
			PlayerPrefs.GetFloat ("Stars5I")+ 
			PlayerPrefs.GetFloat ("Stars6I")+ 
			PlayerPrefs.GetFloat ("Stars7I")+ 
			PlayerPrefs.GetFloat ("Stars8I")+ 
			PlayerPrefs.GetFloat ("Stars9I")+ 
			PlayerPrefs.GetFloat ("Stars10I")+ 
			PlayerPrefs.GetFloat ("Stars11I")+ 
			PlayerPrefs.GetFloat ("Stars12I")+ 
			PlayerPrefs.GetFloat ("Stars13I")+ 
			PlayerPrefs.GetFloat ("Stars14I")+ 
			PlayerPrefs.GetFloat ("Stars15I")+ 
			PlayerPrefs.GetFloat ("Stars16I")+ 
			PlayerPrefs.GetFloat ("Stars17I")+ 
			PlayerPrefs.GetFloat ("Stars18I")+ 
			
			PlayerPrefs.GetFloat ("Stars1D")+ 
			PlayerPrefs.GetFloat ("Stars2D")+ 
			PlayerPrefs.GetFloat ("Stars3D")+ 
			PlayerPrefs.GetFloat ("Stars4D")+ 
			PlayerPrefs.GetFloat ("Stars5D")+ 
			PlayerPrefs.GetFloat ("Stars6D")+ 
			PlayerPrefs.GetFloat ("Stars7D")+ 
			PlayerPrefs.GetFloat ("Stars8D")+ 
			PlayerPrefs.GetFloat ("Stars9D")+ 
			PlayerPrefs.GetFloat ("Stars10D")+ 
			PlayerPrefs.GetFloat ("Stars11D")+ 
			PlayerPrefs.GetFloat ("Stars12D")+ 
			PlayerPrefs.GetFloat ("Stars13D")+ 
			PlayerPrefs.GetFloat ("Stars14D")+ 
			PlayerPrefs.GetFloat ("Stars15D")+ 
			PlayerPrefs.GetFloat ("Stars16D")+ 
			PlayerPrefs.GetFloat ("Stars17D")+ 
			PlayerPrefs.GetFloat ("Stars18D")+
			
			PlayerPrefs.GetFloat ("Stars1E1")+ 
			PlayerPrefs.GetFloat ("Stars2E1")+ 
			PlayerPrefs.GetFloat ("Stars3E1")+ 
			PlayerPrefs.GetFloat ("Stars4E1")+ 
			PlayerPrefs.GetFloat ("Stars5E1")+ 
			PlayerPrefs.GetFloat ("Stars6E1")+ 
			PlayerPrefs.GetFloat ("Stars7E1")+ 
			PlayerPrefs.GetFloat ("Stars8E1")+ 
			PlayerPrefs.GetFloat ("Stars9E1")+ 
			PlayerPrefs.GetFloat ("Stars10E1")+ 
			PlayerPrefs.GetFloat ("Stars11E1")+ 
			PlayerPrefs.GetFloat ("Stars12E1")+ 
			PlayerPrefs.GetFloat ("Stars13E1")+ 
			PlayerPrefs.GetFloat ("Stars14E1")+ 
			PlayerPrefs.GetFloat ("Stars15E1")+ 
			PlayerPrefs.GetFloat ("Stars16E1")+ 
			PlayerPrefs.GetFloat ("Stars17E1")+
			PlayerPrefs.GetFloat ("Stars18E1");
			
			
	}
	
	// Update is called once per frame
	void Update () {
		// Done in Update rather than Start, so SceneSpeed overrides any timeScale left over from
		// the previous scene.
		if(!onetime){
			Time.timeScale = SceneSpeed;
			onetime = true;
		}
		// Uses GetKey, so the pause repeats every frame while Escape is held. GameObject.Find
		// returns null if no active "PauseMenu" exists, and the next line would then throw.
		if (Input.GetKey (KeyCode.Escape) && canPause == false) {
			GameObject pausemenu;
			pausemenu = GameObject.Find ("PauseMenu");
			Vector3 pausePos = pausemenu.transform.position;
			// Puts the menu one unit above this object at the same x and leaves its z unchanged.
			pausePos.y = (gameObject.transform.position.y+1);
			pausePos.x = (gameObject.transform.position.x);
			pausemenu.transform.position = pausePos;
			Time.timeScale = 0;
		} else if (Input.GetMouseButton(0)){
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit;
			GameObject pausemenu;
			GameObject loadingscreen;
			pausemenu = GameObject.Find ("PauseMenu");
			loadingscreen = GameObject.Find("LoadingScreen");
			// These are separate ifs, not else-ifs, so one hit can trigger every branch whose
			// field holds that transform.
			if (Physics.Raycast (ray, out hit)) {
				if (hit.transform == MenuButton) {
					print ("Hit target 1");
					// Centres the loading screen on this object's x and y before the synchronous
					// load. The same pattern precedes each load below.
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					Application.LoadLevel ("SplashScene");
				}
				if (hit.transform == retryButton) {
					print ("Hit target 2");
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					// Application.loadedLevel is the index of the current scene, so this restarts
					// the level.
					Application.LoadLevel (Application.loadedLevel);
				}
				if (hit.transform == boardRetry) {
					print ("Hit target retry");
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					Application.LoadLevel (Application.loadedLevel);
				}
				if (hit.transform == boardMenu) {
					print ("Hit target menu");
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					Application.LoadLevel ("SplashScene");
				}
				// boardContinue is also tested in the next if, so a qualifying tap runs both
				// blocks in the same frame.
				if (hit.transform == boardContinue && kanvolgend == true && canff == true) {
					print ("Hit target continue");
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					if(LastLevel == false){
						Application.LoadLevel (volgendlevel);
					}
					
						// Checked after the non-last branch. Example: with starsNeeded 30, a total
						// of 30 sends the player to SplashScene and 31 loads volgendlevel.
						if(LastLevel == true && sterAmount > starsNeeded)
							Application.LoadLevel(volgendlevel); 
						else if (LastLevel == true)
							Application.LoadLevel("SplashScene");
						
				} 
				// Needs only kanvolgend, so it runs even when canff blocks the load. It requires
				// an object named "CoconutCount" with a CoconutFinishCount component.
				if (hit.transform == boardContinue && kanvolgend == true) {
					GameObject CoconutCount;
					CoconutCount= GameObject.Find("CoconutCount");
					CoconutCount.GetComponent<CoconutFinishCount>().counter=400;
				}
				if (hit.transform == pause && canPause==false) {
					print ("Hit target pause");
					Vector3 pausePos = pausemenu.transform.position;
					pausePos.y = (gameObject.transform.position.y+1);
					pausePos.x = (gameObject.transform.position.x);
					pausemenu.transform.position = pausePos;
					Time.timeScale = 0;
					
					
				}
				if (hit.transform == menuknopPause) {
					print ("Hit target menuPause");
					// Time.timeScale is global and survives scene loads. Resetting it from the
					// paused 0 keeps SplashScene from starting frozen.
					Time.timeScale = 1;
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					Application.LoadLevel ("SplashScene");
				}
				// Resumes at SceneSpeed rather than 1, then hides the menu 20 units below this
				// object's y, keeping its x.
				if (hit.transform == menuknopContinue) {
					print ("Hit target menucontinue");
					Time.timeScale = SceneSpeed;
					Vector3 pausePos = pausemenu.transform.position;
					pausePos.y = (gameObject.transform.position.y-20);
					pausemenu.transform.position = pausePos;
				}
				if (hit.transform == menuknopRetry) {
					print ("Hit target menuretry");
					// Restores SceneSpeed before the reload so the paused timeScale of 0 does not
					// carry into the new scene.
					Time.timeScale = SceneSpeed;
					Vector3 loadPos = loadingscreen.transform.position;
					loadPos.x = (gameObject.transform.position.x);
					loadPos.y = (gameObject.transform.position.y);
					loadingscreen.transform.position = loadPos;
					Application.LoadLevel (Application.loadedLevel);
				}
				
			}
		}
		
	}
}
