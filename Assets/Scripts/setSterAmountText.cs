/*
 * Writes once to the attached GUIText: the saved star total, or the saved coconut total when
 * coconut is true. oneTime stops later frames from writing it again.
 */
using UnityEngine;

public class setSterAmountText : MonoBehaviour {
	public bool oneTime = false;
	public bool coconut = false;
	
	void Start () {
	}
	
	void Update () {
		if(!oneTime && !coconut){
			guiText.text = "Stars: "+PlayerPrefs.GetFloat ("sterAmount");
			oneTime = true;
		}
		
		if(!oneTime && coconut){
			guiText.text = "Coconuts: "+PlayerPrefs.GetFloat ("coconutAmount");
			oneTime = true;
		}
	}
}
