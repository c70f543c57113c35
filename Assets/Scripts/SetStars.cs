/*
 * Applies star results to this board. When a star flag turns true, the matching board texture is
 * shown and the saved coconutAmount grows, and the onetime flags stop it from adding again. One
 * star adds 4, and two and three stars add 2 each, so setting all three adds 8.
 */
using UnityEngine;

public class setStars : MonoBehaviour {
	public bool oneStar = false;
	public bool twoStar = false;
	public bool threeStar = false;
	public bool onetime1 = false;
	public bool onetime2 = false;
	public bool onetime3 = false;
	
	void  Update (){
		if(oneStar && !onetime1){
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("boardStar1");
			PlayerPrefs.SetFloat ("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") + 4);
			onetime1 = true;
		}
		if(twoStar && !onetime2){
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("boardStar2");
			PlayerPrefs.SetFloat ("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") + 2);
			onetime2 = true;
		}
		if(threeStar && !onetime3){
			gameObject.renderer.material.mainTexture = (Texture)Resources.Load("boardStar3");
			PlayerPrefs.SetFloat ("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") + 2);
			onetime3 = true;
		}
	}
}
