/*
 * Counts collected coconuts and reflects the count in the scene. Another script signals a pickup
 * by setting erbij to 1; Update adds it to muntjes, copies the total to CoconutFinishCount, then
 * changes the texture on the coco object to match. At four, six and eight coconuts it also sets
 * the matching flag on TriggerLevelComplete. At four it also sets kanvolgend on touchScript and
 * changes the Continue board texture.
 */
using UnityEngine;


    public class kokoscounter : MonoBehaviour {
	public float muntjes = 0;
	public float erbij = 0;
	public float muntwrde = 0;
	public GUIText gutext;
	public bool kan1 = false;
	public bool kan2 = false;
	public bool kan3 = false;
	public bool kan4 = false;
	public bool kan5 = false;
	public bool kan6 = false;
	public bool kan7 = false;
	public bool kan8 = false;
	
	void  Update (){
		// erbij is reset to 0 after one increment, so setting it to 1 twice before the next frame
		// counts only one coconut.
		if(erbij == 1){
			muntjes = muntjes + 1;
			var tellen1 = GameObject.Find("CoconutCount");
			tellen1.GetComponent<CoconutFinishCount>().coconuts = muntjes;
			erbij = 0;
		}
		var coconuttellen1 = GameObject.Find("coco");
		// Each kan flag lets its block run once, and counts above eight change nothing.
		if(muntjes == 1 && kan1 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount1");
			kan1 = true;
		}
		if(muntjes == 2 && kan2 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount2");
			kan2 = true;
		}
		if(muntjes == 3 && kan3 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount3");
			kan3 = true;
		}
		// For example, the fourth pickup makes muntjes 4, so in that same frame this block loads
		// coconutCount4 and unlocks Continue.
		if(muntjes == 4 && kan4 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount4");
			var levelComplete = GameObject.Find("texttriggerLevelComplete");
			levelComplete.GetComponent<TriggerLevelComplete>().vierkokos = true;
			var mainCamera = GameObject.Find("Main Camera");
			mainCamera.GetComponent<touchScript>().kanvolgend = true;
			var continueBoard = GameObject.Find("Continue");
			continueBoard.renderer.material.mainTexture = (Texture)Resources.Load("boardContinueAf");
			kan4 = true;
		}
		if(muntjes == 5 && kan5 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount5");
			kan5 = true;
		}
		if(muntjes == 6 && kan6 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount6");
			var levelComplete = GameObject.Find("texttriggerLevelComplete");
			levelComplete.GetComponent<TriggerLevelComplete>().zeskokos = true;
			kan6 = true;
		}
		if(muntjes == 7 && kan7 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount7");
			kan7 = true;
		}
		if(muntjes == 8 && kan8 == false){
			coconuttellen1.renderer.material.mainTexture = (Texture)Resources.Load("coconutCount8");
			var levelComplete = GameObject.Find("texttriggerLevelComplete");
			levelComplete.GetComponent<TriggerLevelComplete>().achtkokos = true;
			kan8 = true;
		}
	}
}
