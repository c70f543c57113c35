/*
 * Each frame in which the mouse button or a touch is held, this casts a ray from the main camera.
 * If the ray hits slaOver, it moves the loading object onto this object's x and y and loads the
 * scene named in level.
 */
using UnityEngine;

[System.Serializable]
public class verhaalscriptcont : MonoBehaviour {
	public Transform slaOver;
	public string level;
	public Transform loading;
    // Use this for initialization
    void Start() {
        
       
    }
	
	// Update is called once per frame
	void Update()
    {
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		if (Input.GetMouseButton(0) && Physics.Raycast (ray, out hit)){
			
 
			if (hit.transform == slaOver) {
				Vector3 loadPos = loading.transform.position;
				loadPos.x = (gameObject.transform.position.x);
				loadPos.y = (gameObject.transform.position.y);
				loading.transform.position = loadPos;
				Application.LoadLevel (level);
			}
		}


	}
}
