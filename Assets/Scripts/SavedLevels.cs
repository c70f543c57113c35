/*
 * Rebuilds a level-select screen from saved PlayerPrefs progress in a single pass that runs on the
 * first Update frame and is then skipped while onetime is true. First it sets the music and
 * sound-effect indicator textures and removes item objects whose saved flag is 1. Then it sums the
 * stored star values per world and overall, and saves the overall total under "sterAmount". Next
 * it uses the per-world progress values and those sums to destroy blocking objects, unlock worlds,
 * turn checkmarks green and pay one-time coconut bonuses, each guarded by a saved check flag.
 * Last, it gives each level tile the texture for its stored star count of 1, 2 or 3.
 */
using UnityEngine;


/// <summary>
/// All of the work is in Update. The public fields are either inspector-assigned Transforms whose
/// renderers get textures written onto them, or star sums that Update recomputes and leaves
/// readable by other scripts. Every scene object other than those Transforms is found by its exact
/// name through GameObject.Find, so the strings below and the names in the scene must stay in step.
/// </summary>
public class SavedLevels : MonoBehaviour {

	
	/// <summary>
	/// Guard for the one-time pass. Update does its work only while this is false, and sets it to
	/// true as the very last step of that work. Being public, it can be set back to false from the
	/// inspector or another script so the next frame rebuilds the screen. A repeated pass re-reads
	/// every saved value but does not pay any coconut bonus twice, because each bonus also checks
	/// its own saved flag.
	/// </summary>
	public bool onetime = false;
	/// <summary>
	/// Overall star total across all seven worlds (126 level values), recomputed in Update and
	/// written to PlayerPrefs as "sterAmount". The world unlock tests compare it with strict
	/// greater-than. For example, a total of exactly 35 does not yet unlock the C world, but 36
	/// does.
	/// </summary>
	public	float sterAmount = 0;
		/// <summary>
		/// Per-world star sums. Each holds the total of the 18 saved level values for one world.
		/// The keys are Stars1..Stars18 followed by the world suffix: no suffix for Z, then C, J,
		/// I, D, E1 and E2. A world's full-star bonus fires only when its sum is exactly 54, which
		/// is 18 levels times the highest value, 3, that the tile-texture block handles.
		/// </summary>
		public	float starsZ =0;
		/// <summary>
		/// Used only by the C full-star test. The C unlock itself reads sterAmount, not this field.
		/// </summary>
		public	float starsC = 0;
		public	float starsJ = 0;
		public	float starsI = 0;
		public	float starsD = 0;
		/// <summary>
		/// The E1 and E2 sums use two-character suffixes, so their keys look like Stars7E1 or
		/// Stars12E2. Whatever stores level results must use that exact spelling, or these sums
		/// stay at 0.
		/// </summary>
		public	float starsE1 = 0;
		/// <summary>
		/// Must be assigned before sterAmount in Update, because the overall total adds this field
		/// as its last term instead of re-reading the 18 E2 keys. If the sterAmount sum ran first,
		/// it would add the previous value, which is 0 on the first pass.
		/// </summary>
		public	float starsE2 = 0;
	
	/// <summary>
	/// Inspector references. check1..check7 are the completion markers for worlds Z, C, J, I, D, E1
	/// and E2 in that order; check8..check14 are the full-star markers for the same worlds in the
	/// same order. kokosGUI and sterGUI must carry a setSterAmountText component, whose oneTime
	/// flag is cleared after the coconut or star totals change. bgmAan/bgmUit and seAan/seUit are
	/// the paired music and sound-effect indicators. Every one of these needs a Renderer, since the
	/// code writes renderer.material.mainTexture on each.
	/// </summary>
	public Transform check1, check2, check3, check4, check5, check6, check7, check8, check9, check10, check11, check12, check13, check14, kokosGUI, sterGUI, bgmAan, seAan, bgmUit, seUit;

	/// <summary>
	/// Left empty. All setup happens in Update, gated by onetime.
	/// </summary>
	void Start () 
	{	
		
		
		 
	}
	
	/// <summary>
	/// Called every frame, but does real work only while onetime is false. The order of steps
	/// matters. The star sums come before the unlock tests that read them, starsE2 comes before
	/// sterAmount, and all the GameObject.Find lookups come before the Destroy calls that remove
	/// those objects. GameObject.Find returns only active objects and gives null when nothing
	/// matches. The tile block dereferences its results directly, so a missing tile for a level
	/// stored at 1, 2 or 3 throws. That stops the pass before onetime is set, so the pass is tried
	/// again every frame.
	/// </summary>
	void Update () {
		
		// Everything that follows sits inside this one branch, and onetime is set to true only at
		// its very end. If an exception occurs partway through, onetime stays false and the whole
		// pass runs again next frame, including the PlayerPrefs writes that had already happened.
		// Those writes repeat harmlessly: sterAmount is rewritten with the same value, and each
		// bonus is blocked by its saved flag.
		if(onetime == false){
		
		// A Music value of 0 (also what an unsaved key reads as) puts "groen" on bgmAan and
		// "grijsrondje" on bgmUit. A value of 1, tested next, puts "grijsrondje" on bgmAan and
		// "rood" on bgmUit. Any other stored value matches neither test and leaves both textures
		// as the scene set them.
		if ((PlayerPrefs.GetFloat("Music",0) == 0)) {
			 bgmAan.renderer.material.mainTexture = (Texture)Resources.Load("groen");
			 bgmUit.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
		}
		// Reads Music again instead of using else. The two tests still cannot both pass, because
		// one float cannot equal both 0 and 1.
		if ((PlayerPrefs.GetFloat("Music",0) == 1)) {
			 bgmAan.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
			 bgmUit.renderer.material.mainTexture = (Texture)Resources.Load("rood");
			
		}
		
		// The same two-state display for the SoundEffects key, on the seAan/seUit pair, with the
		// same three texture names. Again, values other than 0 and 1 change nothing.
		if ((PlayerPrefs.GetFloat("SoundEffects",0) == 0)) {
			 seAan.renderer.material.mainTexture = (Texture)Resources.Load("groen");
			 seUit.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
		}
		// Each Resources.Load result is cast straight to Texture. Each of these names must
		// therefore resolve to a texture asset in a Resources folder for the cast and the
		// assignment to work as intended.
		if ((PlayerPrefs.GetFloat("SoundEffects",0) == 1)) {
			 seAan.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
			 seUit.renderer.material.mainTexture = (Texture)Resources.Load("rood");
			
		}
		
	
		// The saved item flags are shifted by one against the scene names: item1 equal to 1
		// removes the object named Item2, item2 removes Item3, and so on, up to item6 removing
		// Item7. Only the exact value 1 counts; a value of 0, a missing key or any other number
		// leaves the object in place.
		if ((PlayerPrefs.GetFloat("item1",0) == 1)) {
			var item2 = GameObject.Find("Item2");
			Destroy(item2);
		}		
		// Each block does its own lookup right before its Destroy. The local variable is named
		// after the scene object, not the saved key, which is why the item2 flag guards a variable
		// called item3.
		if ((PlayerPrefs.GetFloat("item2",0) == 1)) {
			var item3 = GameObject.Find("Item3");
			Destroy(item3);
		}	
		if ((PlayerPrefs.GetFloat("item3",0) == 1)) {
			var item4 = GameObject.Find("Item4");
			Destroy(item4);
		}	
		if ((PlayerPrefs.GetFloat("item4",0) == 1)) {
			var item5 = GameObject.Find("Item5");
			Destroy(item5);
		}	
		if ((PlayerPrefs.GetFloat("item5",0) == 1)) {
			var item6 = GameObject.Find("Item6");
			Destroy(item6);
		}	
		if ((PlayerPrefs.GetFloat("item6",0) == 1)) {
			var item7 = GameObject.Find("Item7");
			Destroy(item7);
		}

		// Sum for the Z world, using the 18 unsuffixed keys. GetFloat with no default returns 0
		// for a key that was never saved, so unplayed levels add nothing. Example: three levels
		// saved at 3, 2 and 1 with the rest unsaved give 6. Sums of small whole-number floats are
		// exact, which lets the later == 54 test match reliably.
		starsZ = PlayerPrefs.GetFloat("Stars1")
									+PlayerPrefs.GetFloat("Stars2")
									+PlayerPrefs.GetFloat("Stars3")
									+PlayerPrefs.GetFloat("Stars4")
									+PlayerPrefs.GetFloat("Stars5")
									+PlayerPrefs.GetFloat("Stars6")
									+PlayerPrefs.GetFloat("Stars7")
									+PlayerPrefs.GetFloat("Stars8")
									+PlayerPrefs.GetFloat("Stars9")
									+PlayerPrefs.GetFloat("Stars10")
									+PlayerPrefs.GetFloat("Stars11")
									+PlayerPrefs.GetFloat("Stars12")
									+PlayerPrefs.GetFloat("Stars13")
									+PlayerPrefs.GetFloat("Stars14")
									+PlayerPrefs.GetFloat("Stars15")
									+PlayerPrefs.GetFloat("Stars16")
									+PlayerPrefs.GetFloat("Stars17")
									+PlayerPrefs.GetFloat("Stars18");
		

			// Same sum for the C world, over Stars1C..Stars18C. Nothing clamps the stored values.
			// If a key ever held more than 3, the sum could pass 54 and the exact-equality bonus
			// test would not fire.
			starsC = PlayerPrefs.GetFloat("Stars1C")
									+PlayerPrefs.GetFloat("Stars2C")
									+PlayerPrefs.GetFloat("Stars3C")
									+PlayerPrefs.GetFloat("Stars4C")
									+PlayerPrefs.GetFloat("Stars5C")
									+PlayerPrefs.GetFloat("Stars6C")
									+PlayerPrefs.GetFloat("Stars7C")
									+PlayerPrefs.GetFloat("Stars8C")
									+PlayerPrefs.GetFloat("Stars9C")
									+PlayerPrefs.GetFloat("Stars10C")
									+PlayerPrefs.GetFloat("Stars11C")
									+PlayerPrefs.GetFloat("Stars12C")
									+PlayerPrefs.GetFloat("Stars13C")
									+PlayerPrefs.GetFloat("Stars14C")
									+PlayerPrefs.GetFloat("Stars15C")
									+PlayerPrefs.GetFloat("Stars16C")
									+PlayerPrefs.GetFloat("Stars17C")
									+PlayerPrefs.GetFloat("Stars18C");
									
	
			
			// J world sum over Stars1J..Stars18J. Reaching exactly 54 pays a 400-coconut bonus
			// once.
			starsJ = PlayerPrefs.GetFloat("Stars1J")
									+PlayerPrefs.GetFloat("Stars2J")
									+PlayerPrefs.GetFloat("Stars3J")
									+PlayerPrefs.GetFloat("Stars4J")
									+PlayerPrefs.GetFloat("Stars5J")
									+PlayerPrefs.GetFloat("Stars6J")
									+PlayerPrefs.GetFloat("Stars7J")
									+PlayerPrefs.GetFloat("Stars8J")
									+PlayerPrefs.GetFloat("Stars9J")
									+PlayerPrefs.GetFloat("Stars10J")
									+PlayerPrefs.GetFloat("Stars11J")
									+PlayerPrefs.GetFloat("Stars12J")
									+PlayerPrefs.GetFloat("Stars13J")
									+PlayerPrefs.GetFloat("Stars14J")
									+PlayerPrefs.GetFloat("Stars15J")
									+PlayerPrefs.GetFloat("Stars16J")
									+PlayerPrefs.GetFloat("Stars17J")
									+PlayerPrefs.GetFloat("Stars18J");
			

			
			starsI = PlayerPrefs.GetFloat("Stars1I")
									+PlayerPrefs.GetFloat("Stars2I")
									+PlayerPrefs.GetFloat("Stars3I")
									+PlayerPrefs.GetFloat("Stars4I")
									+PlayerPrefs.GetFloat("Stars5I")
									+PlayerPrefs.GetFloat("Stars6I")
									+PlayerPrefs.GetFloat("Stars7I")
									+PlayerPrefs.GetFloat("Stars8I")
									+PlayerPrefs.GetFloat("Stars9I")
									+PlayerPrefs.GetFloat("Stars10I")
									+PlayerPrefs.GetFloat("Stars11I")
									+PlayerPrefs.GetFloat("Stars12I")
									+PlayerPrefs.GetFloat("Stars13I")
									+PlayerPrefs.GetFloat("Stars14I")
									+PlayerPrefs.GetFloat("Stars15I")
									+PlayerPrefs.GetFloat("Stars16I")
									+PlayerPrefs.GetFloat("Stars17I")
									+PlayerPrefs.GetFloat("Stars18I");
			

			// D world sum over Stars1D..Stars18D. Its full-star bonus is 500 coconuts.
			starsD = PlayerPrefs.GetFloat("Stars1D")
									+PlayerPrefs.GetFloat("Stars2D")
									+PlayerPrefs.GetFloat("Stars3D")
									+PlayerPrefs.GetFloat("Stars4D")
									+PlayerPrefs.GetFloat("Stars5D")
									+PlayerPrefs.GetFloat("Stars6D")
									+PlayerPrefs.GetFloat("Stars7D")
									+PlayerPrefs.GetFloat("Stars8D")
									+PlayerPrefs.GetFloat("Stars9D")
									+PlayerPrefs.GetFloat("Stars10D")
									+PlayerPrefs.GetFloat("Stars11D")
									+PlayerPrefs.GetFloat("Stars12D")
									+PlayerPrefs.GetFloat("Stars13D")
									+PlayerPrefs.GetFloat("Stars14D")
									+PlayerPrefs.GetFloat("Stars15D")
									+PlayerPrefs.GetFloat("Stars16D")
									+PlayerPrefs.GetFloat("Stars17D")
									+PlayerPrefs.GetFloat("Stars18D");
			

			// E1 world sum over Stars1E1..Stars18E1. The keys carry the E1 suffix, while the tile
			// objects for this world are named E1..E18 with no suffix.
			starsE1 = PlayerPrefs.GetFloat("Stars1E1")
									+PlayerPrefs.GetFloat("Stars2E1")
									+PlayerPrefs.GetFloat("Stars3E1")
									+PlayerPrefs.GetFloat("Stars4E1")
									+PlayerPrefs.GetFloat("Stars5E1")
									+PlayerPrefs.GetFloat("Stars6E1")
									+PlayerPrefs.GetFloat("Stars7E1")
									+PlayerPrefs.GetFloat("Stars8E1")
									+PlayerPrefs.GetFloat("Stars9E1")
									+PlayerPrefs.GetFloat("Stars10E1")
									+PlayerPrefs.GetFloat("Stars11E1")
									+PlayerPrefs.GetFloat("Stars12E1")
									+PlayerPrefs.GetFloat("Stars13E1")
									+PlayerPrefs.GetFloat("Stars14E1")
									+PlayerPrefs.GetFloat("Stars15E1")
									+PlayerPrefs.GetFloat("Stars16E1")
									+PlayerPrefs.GetFloat("Stars17E1")
									+PlayerPrefs.GetFloat("Stars18E1");
			

			// E2 world sum over Stars1E2..Stars18E2. It has to be computed here, before the
			// sterAmount sum below reads it.
			starsE2 = PlayerPrefs.GetFloat("Stars1E2")
									+PlayerPrefs.GetFloat("Stars2E2")
									+PlayerPrefs.GetFloat("Stars3E2")
									+PlayerPrefs.GetFloat("Stars4E2")
									+PlayerPrefs.GetFloat("Stars5E2")
									+PlayerPrefs.GetFloat("Stars6E2")
									+PlayerPrefs.GetFloat("Stars7E2")
									+PlayerPrefs.GetFloat("Stars8E2")
									+PlayerPrefs.GetFloat("Stars9E2")
									+PlayerPrefs.GetFloat("Stars10E2")
									+PlayerPrefs.GetFloat("Stars11E2")
									+PlayerPrefs.GetFloat("Stars12E2")
									+PlayerPrefs.GetFloat("Stars13E2")
									+PlayerPrefs.GetFloat("Stars14E2")
									+PlayerPrefs.GetFloat("Stars15E2")
									+PlayerPrefs.GetFloat("Stars16E2")
									+PlayerPrefs.GetFloat("Stars17E2")
									+PlayerPrefs.GetFloat("Stars18E2");
			
			
			// Overall total: the 18 unsuffixed Z keys, then the C, J, I, D and E1 keys read again,
			// plus starsE2 in place of the 18 E2 keys. That is 126 level values, so the result
			// equals the sum of the seven per-world fields. Example: all Z levels at 3 and nothing
			// else gives 54, which passes the C threshold of 35 but not J's 79. With every level
			// at 3 the total is 7 × 54 = 378.
			sterAmount = PlayerPrefs.GetFloat("Stars1")
									+PlayerPrefs.GetFloat("Stars2")
									+PlayerPrefs.GetFloat("Stars3")
									+PlayerPrefs.GetFloat("Stars4")
									+PlayerPrefs.GetFloat("Stars5")
									+PlayerPrefs.GetFloat("Stars6")
									+PlayerPrefs.GetFloat("Stars7")
									+PlayerPrefs.GetFloat("Stars8")
									+PlayerPrefs.GetFloat("Stars9")
									+PlayerPrefs.GetFloat("Stars10")
									+PlayerPrefs.GetFloat("Stars11")
									+PlayerPrefs.GetFloat("Stars12")
									+PlayerPrefs.GetFloat("Stars13")
									+PlayerPrefs.GetFloat("Stars14")
									+PlayerPrefs.GetFloat("Stars15")
									+PlayerPrefs.GetFloat("Stars16")
									+PlayerPrefs.GetFloat("Stars17")
									+PlayerPrefs.GetFloat("Stars18")
			
									+PlayerPrefs.GetFloat("Stars1C")
									+PlayerPrefs.GetFloat("Stars2C")
									+PlayerPrefs.GetFloat("Stars3C")
									+PlayerPrefs.GetFloat("Stars4C")
									+PlayerPrefs.GetFloat("Stars5C")
									+PlayerPrefs.GetFloat("Stars6C")
									+PlayerPrefs.GetFloat("Stars7C")
									+PlayerPrefs.GetFloat("Stars8C")
									+PlayerPrefs.GetFloat("Stars9C")
									+PlayerPrefs.GetFloat("Stars10C")
									+PlayerPrefs.GetFloat("Stars11C")
									+PlayerPrefs.GetFloat("Stars12C")
									+PlayerPrefs.GetFloat("Stars13C")
									+PlayerPrefs.GetFloat("Stars14C")
									+PlayerPrefs.GetFloat("Stars15C")
									+PlayerPrefs.GetFloat("Stars16C")
									+PlayerPrefs.GetFloat("Stars17C")
									+PlayerPrefs.GetFloat("Stars18C")
			
									+PlayerPrefs.GetFloat("Stars1J")
									+PlayerPrefs.GetFloat("Stars2J")
									+PlayerPrefs.GetFloat("Stars3J")
									+PlayerPrefs.GetFloat("Stars4J")
									+PlayerPrefs.GetFloat("Stars5J")
									+PlayerPrefs.GetFloat("Stars6J")
									+PlayerPrefs.GetFloat("Stars7J")
									+PlayerPrefs.GetFloat("Stars8J")
									+PlayerPrefs.GetFloat("Stars9J")
									+PlayerPrefs.GetFloat("Stars10J")
									+PlayerPrefs.GetFloat("Stars11J")
									+PlayerPrefs.GetFloat("Stars12J")
									+PlayerPrefs.GetFloat("Stars13J")
									+PlayerPrefs.GetFloat("Stars14J")
									+PlayerPrefs.GetFloat("Stars15J")
									+PlayerPrefs.GetFloat("Stars16J")
									+PlayerPrefs.GetFloat("Stars17J")
									+PlayerPrefs.GetFloat("Stars18J")
				
									+PlayerPrefs.GetFloat("Stars1I")
									+PlayerPrefs.GetFloat("Stars2I")
									+PlayerPrefs.GetFloat("Stars3I")
									+PlayerPrefs.GetFloat("Stars4I")
									+PlayerPrefs.GetFloat("Stars5I")
									+PlayerPrefs.GetFloat("Stars6I")
									+PlayerPrefs.GetFloat("Stars7I")
									+PlayerPrefs.GetFloat("Stars8I")
									+PlayerPrefs.GetFloat("Stars9I")
									+PlayerPrefs.GetFloat("Stars10I")
									+PlayerPrefs.GetFloat("Stars11I")
									+PlayerPrefs.GetFloat("Stars12I")
									+PlayerPrefs.GetFloat("Stars13I")
									+PlayerPrefs.GetFloat("Stars14I")
									+PlayerPrefs.GetFloat("Stars15I")
									+PlayerPrefs.GetFloat("Stars16I")
									+PlayerPrefs.GetFloat("Stars17I")
									+PlayerPrefs.GetFloat("Stars18I")
									
									+PlayerPrefs.GetFloat("Stars1D")
									+PlayerPrefs.GetFloat("Stars2D")
									+PlayerPrefs.GetFloat("Stars3D")
									+PlayerPrefs.GetFloat("Stars4D")
									+PlayerPrefs.GetFloat("Stars5D")
									+PlayerPrefs.GetFloat("Stars6D")
									+PlayerPrefs.GetFloat("Stars7D")
									+PlayerPrefs.GetFloat("Stars8D")
									+PlayerPrefs.GetFloat("Stars9D")
									+PlayerPrefs.GetFloat("Stars10D")
									+PlayerPrefs.GetFloat("Stars11D")
									+PlayerPrefs.GetFloat("Stars12D")
									+PlayerPrefs.GetFloat("Stars13D")
									+PlayerPrefs.GetFloat("Stars14D")
									+PlayerPrefs.GetFloat("Stars15D")
									+PlayerPrefs.GetFloat("Stars16D")
									+PlayerPrefs.GetFloat("Stars17D")
									+PlayerPrefs.GetFloat("Stars18D")
				
									+PlayerPrefs.GetFloat("Stars1E1")
									+PlayerPrefs.GetFloat("Stars2E1")
									+PlayerPrefs.GetFloat("Stars3E1")
									+PlayerPrefs.GetFloat("Stars4E1")
									+PlayerPrefs.GetFloat("Stars5E1")
									+PlayerPrefs.GetFloat("Stars6E1")
									+PlayerPrefs.GetFloat("Stars7E1")
									+PlayerPrefs.GetFloat("Stars8E1")
									+PlayerPrefs.GetFloat("Stars9E1")
									+PlayerPrefs.GetFloat("Stars10E1")
									+PlayerPrefs.GetFloat("Stars11E1")
									+PlayerPrefs.GetFloat("Stars12E1")
									+PlayerPrefs.GetFloat("Stars13E1")
									+PlayerPrefs.GetFloat("Stars14E1")
									+PlayerPrefs.GetFloat("Stars15E1")
									+PlayerPrefs.GetFloat("Stars16E1")
									+PlayerPrefs.GetFloat("Stars17E1")
									+PlayerPrefs.GetFloat("Stars18E1")
									+starsE2;
		    
			// Saves the overall total under "sterAmount" so it can be read from PlayerPrefs
			// without summing again. The next step clears oneTime on sterGUI's setSterAmountText
			// component. GetComponent returns null when that component is absent, the cast keeps
			// the null, and the field access then throws. So sterGUI must carry that component.
			PlayerPrefs.SetFloat("sterAmount",sterAmount);
			((setSterAmountText) sterGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;


			// The world lock objects are all looked up before any Destroy call. The Z world has no
			// lock and no star threshold here, so this script never blocks it as a whole; only its
			// individual levels are gated.
			var CityLock = GameObject.Find("CityLock");
			var JungleLock = GameObject.Find("JungleLock");
			var IceLock = GameObject.Find("IceLock");
			// The scene object for this lock must carry the exact name "DessertLock". Only the
			// local variable is called DesertLock.
			var DesertLock = GameObject.Find("DessertLock");
			var Extra1Lock = GameObject.Find("Extra1Lock");
			var Extra2Lock = GameObject.Find("Extra2Lock");
		
			//---------NUL STERREN WORLD Z--------CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt Z1
			var ZK2 = GameObject.Find("ZK2");
			// Blockers for Z world levels 2 to 18. There is no lookup for a ZK1, so this script
			// never blocks the first Z level. ZKn is destroyed once LevelProgress is greater than
			// n − 1.
			var ZK3 = GameObject.Find("ZK3");
			var ZK4 = GameObject.Find("ZK4");
			var ZK5 = GameObject.Find("ZK5");
			var ZK6 = GameObject.Find("ZK6");
			var ZK7 = GameObject.Find("ZK7");
			var ZK8 = GameObject.Find("ZK8");
			var ZK9 = GameObject.Find("ZK9");
			var ZK10 = GameObject.Find("ZK10");
			var ZK11 = GameObject.Find("ZK11");
			var ZK12 = GameObject.Find("ZK12");
			var ZK13 = GameObject.Find("ZK13");
			var ZK14 = GameObject.Find("ZK14");
			var ZK15 = GameObject.Find("ZK15");
			var ZK16 = GameObject.Find("ZK16");
			var ZK17 = GameObject.Find("ZK17");
			var ZK18 = GameObject.Find("ZK18");
			
			//--------NUL STERREN-----------
			var Z1 = GameObject.Find("Z1");
			// Z level tiles. They are used only in the texture block at the end of Update, and
			// they are never destroyed. Each must exist and be active whenever its Stars key holds
			// 1, 2 or 3, or the texture assignment throws.
			var Z2 = GameObject.Find("Z2");
			var Z3 = GameObject.Find("Z3");
			var Z4 = GameObject.Find("Z4");
			var Z5 = GameObject.Find("Z5");
			var Z6 = GameObject.Find("Z6");
			var Z7 = GameObject.Find("Z7");
			var Z8 = GameObject.Find("Z8");
			var Z9 = GameObject.Find("Z9");
			var Z10 = GameObject.Find("Z10");
			var Z11 = GameObject.Find("Z11");
			var Z12 = GameObject.Find("Z12");
			var Z13 = GameObject.Find("Z13");
			var Z14 = GameObject.Find("Z14");
			var Z15 = GameObject.Find("Z15");
			var Z16 = GameObject.Find("Z16");
			var Z17 = GameObject.Find("Z17");
			var Z18 = GameObject.Find("Z18");
			
			//---------NUL STERREN WORLD C--------CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt C1
			var CK1 = GameObject.Find("CK1");
			// Unlike Z, the C world and every world after it also has a K1 blocker. CK1 is removed
			// by the overall star threshold, together with that world's lock object, rather than
			// by level progress.
			var CK2 = GameObject.Find("CK2");
			var CK3 = GameObject.Find("CK3");
			var CK4 = GameObject.Find("CK4");
			var CK5 = GameObject.Find("CK5");
			var CK6 = GameObject.Find("CK6");
			var CK7 = GameObject.Find("CK7");
			var CK8 = GameObject.Find("CK8");
			var CK9 = GameObject.Find("CK9");
			var CK10 = GameObject.Find("CK10");
			var CK11 = GameObject.Find("CK11");
			var CK12 = GameObject.Find("CK12");
			var CK13 = GameObject.Find("CK13");
			var CK14 = GameObject.Find("CK14");
			var CK15 = GameObject.Find("CK15");
			var CK16 = GameObject.Find("CK16");
			var CK17 = GameObject.Find("CK17");
			var CK18 = GameObject.Find("CK18");
			
			//--------NUL STERREN-----------
			var C1 = GameObject.Find("C1");
			// C level tiles. Each variable holds the object with the same name, and each later
			// receives one of the Cstar1..Cstar3 textures.
			var C2 = GameObject.Find("C2");
			var C3 = GameObject.Find("C3");
			var C4 = GameObject.Find("C4");
			var C5 = GameObject.Find("C5");
			var C6 = GameObject.Find("C6");
			var C7 = GameObject.Find("C7");
			var C8 = GameObject.Find("C8");
			var C9 = GameObject.Find("C9");
			var C10 = GameObject.Find("C10");
			var C11 = GameObject.Find("C11");
			var C12 = GameObject.Find("C12");
			var C13 = GameObject.Find("C13");
			var C14 = GameObject.Find("C14");
			var C15 = GameObject.Find("C15");
			var C16 = GameObject.Find("C16");
			var C17 = GameObject.Find("C17");
			var C18 = GameObject.Find("C18");
			
			//---------NUL STERREN WORLD J--------CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt J1
			var JK1 = GameObject.Find("JK1");
			// J blockers. JK1 is removed when sterAmount passes 79; JK2..JK18 are removed as
			// LevelProgressJ rises.
			var JK2 = GameObject.Find("JK2");
			var JK3 = GameObject.Find("JK3");
			var JK4 = GameObject.Find("JK4");
			var JK5 = GameObject.Find("JK5");
			var JK6 = GameObject.Find("JK6");
			var JK7 = GameObject.Find("JK7");
			var JK8 = GameObject.Find("JK8");
			var JK9 = GameObject.Find("JK9");
			var JK10 = GameObject.Find("JK10");
			var JK11 = GameObject.Find("JK11");
			var JK12 = GameObject.Find("JK12");
			var JK13 = GameObject.Find("JK13");
			var JK14 = GameObject.Find("JK14");
			var JK15 = GameObject.Find("JK15");
			var JK16 = GameObject.Find("JK16");
			var JK17 = GameObject.Find("JK17");
			var JK18 = GameObject.Find("JK18");
			
			//--------NUL STERREN-----------
			var J1 = GameObject.Find("J1");
			// J level tiles, later given the Jstar1..Jstar3 textures.
			var J2 = GameObject.Find("J2");
			var J3 = GameObject.Find("J3");
			var J4 = GameObject.Find("J4");
			var J5 = GameObject.Find("J5");
			var J6 = GameObject.Find("J6");
			var J7 = GameObject.Find("J7");
			var J8 = GameObject.Find("J8");
			var J9 = GameObject.Find("J9");
			var J10 = GameObject.Find("J10");
			var J11 = GameObject.Find("J11");
			var J12 = GameObject.Find("J12");
			var J13 = GameObject.Find("J13");
			var J14 = GameObject.Find("J14");
			var J15 = GameObject.Find("J15");
			var J16 = GameObject.Find("J16");
			var J17 = GameObject.Find("J17");
			var J18 = GameObject.Find("J18");
			
			//---------NUL STERREN WORLD I----CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt I1
			var IK1 = GameObject.Find("IK1");
			var IK2 = GameObject.Find("IK2");
			var IK3 = GameObject.Find("IK3");
			var IK4 = GameObject.Find("IK4");
			var IK5 = GameObject.Find("IK5");
			var IK6 = GameObject.Find("IK6");
			var IK7 = GameObject.Find("IK7");
			var IK8 = GameObject.Find("IK8");
			var IK9 = GameObject.Find("IK9");
			var IK10 = GameObject.Find("IK10");
			var IK11 = GameObject.Find("IK11");
			var IK12 = GameObject.Find("IK12");
			var IK13 = GameObject.Find("IK13");
			var IK14 = GameObject.Find("IK14");
			var IK15 = GameObject.Find("IK15");
			var IK16 = GameObject.Find("IK16");
			var IK17 = GameObject.Find("IK17");
			var IK18 = GameObject.Find("IK18");
			
			//--------NUL STERREN-----------
			var I1 = GameObject.Find("I1");
			var I2 = GameObject.Find("I2");
			var I3 = GameObject.Find("I3");
			var I4 = GameObject.Find("I4");
			var I5 = GameObject.Find("I5");
			var I6 = GameObject.Find("I6");
			var I7 = GameObject.Find("I7");
			var I8 = GameObject.Find("I8");
			var I9 = GameObject.Find("I9");
			var I10 = GameObject.Find("I10");
			var I11 = GameObject.Find("I11");
			var I12 = GameObject.Find("I12");
			var I13 = GameObject.Find("I13");
			var I14 = GameObject.Find("I14");
			var I15 = GameObject.Find("I15");
			var I16 = GameObject.Find("I16");
			var I17 = GameObject.Find("I17");
			var I18 = GameObject.Find("I18");
			
			//---------NUL STERREN WORLD D----CHECK AND KOKOS BONUS EN STRIKTHEID//D1
			var DK1 = GameObject.Find("DK1");
			var DK2 = GameObject.Find("DK2");
			var DK3 = GameObject.Find("DK3");
			var DK4 = GameObject.Find("DK4");
			var DK5 = GameObject.Find("DK5");
			var DK6 = GameObject.Find("DK6");
			var DK7 = GameObject.Find("DK7");
			var DK8 = GameObject.Find("DK8");
			var DK9 = GameObject.Find("DK9");
			var DK10 = GameObject.Find("DK10");
			var DK11 = GameObject.Find("DK11");
			var DK12 = GameObject.Find("DK12");
			var DK13 = GameObject.Find("DK13");
			var DK14 = GameObject.Find("DK14");
			var DK15 = GameObject.Find("DK15");
			var DK16 = GameObject.Find("DK16");
			var DK17 = GameObject.Find("DK17");
			var DK18 = GameObject.Find("DK18");
			
			//--------NUL STERREN-----------
			var D1 = GameObject.Find("D1");
			// D level tiles, later given the Dstar1..Dstar3 textures.
			var D2 = GameObject.Find("D2");
			var D3 = GameObject.Find("D3");
			var D4 = GameObject.Find("D4");
			var D5 = GameObject.Find("D5");
			var D6 = GameObject.Find("D6");
			var D7 = GameObject.Find("D7");
			var D8 = GameObject.Find("D8");
			var D9 = GameObject.Find("D9");
			var D10 = GameObject.Find("D10");
			var D11 = GameObject.Find("D11");
			var D12 = GameObject.Find("D12");
			var D13 = GameObject.Find("D13");
			var D14 = GameObject.Find("D14");
			var D15 = GameObject.Find("D15");
			var D16 = GameObject.Find("D16");
			var D17 = GameObject.Find("D17");
			var D18 = GameObject.Find("D18");
			
			//---------NUL STERREN WORLD E1----CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt E1
			var E1K1 = GameObject.Find("E1K1");
			// E1 blockers. E1K1 is removed when sterAmount passes 229; the rest follow
			// LevelProgressE1.
			var E1K2 = GameObject.Find("E1K2");
			var E1K3 = GameObject.Find("E1K3");
			var E1K4 = GameObject.Find("E1K4");
			var E1K5 = GameObject.Find("E1K5");
			var E1K6 = GameObject.Find("E1K6");
			var E1K7 = GameObject.Find("E1K7");
			var E1K8 = GameObject.Find("E1K8");
			var E1K9 = GameObject.Find("E1K9");
			var E1K10 = GameObject.Find("E1K10");
			var E1K11 = GameObject.Find("E1K11");
			var E1K12 = GameObject.Find("E1K12");
			var E1K13 = GameObject.Find("E1K13");
			var E1K14 = GameObject.Find("E1K14");
			var E1K15 = GameObject.Find("E1K15");
			var E1K16 = GameObject.Find("E1K16");
			var E1K17 = GameObject.Find("E1K17");
			var E1K18 = GameObject.Find("E1K18");
			
			//--------NUL STERREN-----------
			var E11 = GameObject.Find("E1");
			// Here the variable names do not match the object names. E11 holds the object named
			// "E1", E12 holds "E2", and so on up to E118 holding "E18". The object named "E11" is
			// therefore held by E111. When editing, go by the string passed to Find, not by the
			// variable name.
			var E12 = GameObject.Find("E2");
			var E13 = GameObject.Find("E3");
			var E14 = GameObject.Find("E4");
			var E15 = GameObject.Find("E5");
			var E16 = GameObject.Find("E6");
			var E17 = GameObject.Find("E7");
			var E18 = GameObject.Find("E8");
			var E19 = GameObject.Find("E9");
			var E110 = GameObject.Find("E10");
			var E111 = GameObject.Find("E11");
			var E112 = GameObject.Find("E12");
			var E113 = GameObject.Find("E13");
			var E114 = GameObject.Find("E14");
			var E115 = GameObject.Find("E15");
			var E116 = GameObject.Find("E16");
			var E117 = GameObject.Find("E17");
			var E118 = GameObject.Find("E18");
			
			//---------NUL STERREN WORLD E2----CHECK AND KOKOS BONUS EN STRIKTHEID////
			//wereldstrikt E2
			var E2K1 = GameObject.Find("E2K1");
			// E2 blockers. E2K1 is removed when sterAmount passes 259, the highest threshold; the
			// rest follow LevelProgressE2.
			var E2K2 = GameObject.Find("E2K2");
			var E2K3 = GameObject.Find("E2K3");
			var E2K4 = GameObject.Find("E2K4");
			var E2K5 = GameObject.Find("E2K5");
			var E2K6 = GameObject.Find("E2K6");
			var E2K7 = GameObject.Find("E2K7");
			var E2K8 = GameObject.Find("E2K8");
			var E2K9 = GameObject.Find("E2K9");
			var E2K10 = GameObject.Find("E2K10");
			var E2K11 = GameObject.Find("E2K11");
			var E2K12 = GameObject.Find("E2K12");
			var E2K13 = GameObject.Find("E2K13");
			var E2K14 = GameObject.Find("E2K14");
			var E2K15 = GameObject.Find("E2K15");
			var E2K16 = GameObject.Find("E2K16");
			var E2K17 = GameObject.Find("E2K17");
			var E2K18 = GameObject.Find("E2K18");
			
			//--------NUL STERREN-----------
			var E21 = GameObject.Find("E21");
			// For E2 the object names match the variables, from "E21" to "E218". They share the E
			// prefix with the E1 tiles. For example, "E2" is an E1 tile and "E21" is an E2 tile,
			// so every scene object in both groups needs a distinct name. When names repeat, Find
			// returns just one of the matching objects.
			var E22 = GameObject.Find("E22");
			var E23 = GameObject.Find("E23");
			var E24 = GameObject.Find("E24");
			var E25 = GameObject.Find("E25");
			var E26 = GameObject.Find("E26");
			var E27 = GameObject.Find("E27");
			var E28 = GameObject.Find("E28");
			var E29 = GameObject.Find("E29");
			var E210 = GameObject.Find("E210");
			var E211 = GameObject.Find("E211");
			var E212 = GameObject.Find("E212");
			var E213 = GameObject.Find("E213");
			var E214 = GameObject.Find("E214");
			var E215 = GameObject.Find("E215");
			var E216 = GameObject.Find("E216");
			var E217 = GameObject.Find("E217");
			var E218 = GameObject.Find("E218");
			
			
		
			
			//strikt World Z
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 1 ) Destroy( ZK2 ); 
		// Each Z blocker is removed when LevelProgress is strictly greater than one less than its
		// number. Example: LevelProgress 5 removes ZK2, ZK3, ZK4 and ZK5, since the tests > 1 to >
		// 4 pass. It keeps ZK6 onward, since 5 > 5 is false. A missing key reads as 0 and removes
		// none. Destroy takes effect at the end of the frame, not at the call.
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 2 ) Destroy( ZK3 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 3 ) Destroy( ZK4 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 4 ) Destroy( ZK5 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 5 ) Destroy( ZK6 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 6 ) Destroy( ZK7 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 7 ) Destroy( ZK8 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 8 ) Destroy( ZK9 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 9 ) Destroy( ZK10 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 10 ) Destroy( ZK11 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 11 ) Destroy( ZK12 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 12 ) Destroy( ZK13 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 13 ) Destroy( ZK14 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 14 ) Destroy( ZK15 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 15 ) Destroy( ZK16 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 16 ) Destroy( ZK17 ); 
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 17 ) Destroy( ZK18 );
		// A progress value above 18, one past the last blocker's test, counts as world Z complete.
		// check1 turns green on every pass that sees this. The 100-coconut reward is paid only
		// while the saved check1 flag is still 0; the flag is then saved as 1, so later passes and
		// later sessions skip the payment.
		if (PlayerPrefs.GetFloat("LevelProgress",0) > 18 ) {
			check1.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check1",0) == 0){
				// Reads the stored coconut total (0 if never saved), adds the reward and writes it
				// back. Example: 250 becomes 350. kokosGUI's setSterAmountText then has its
				// oneTime cleared, the same step used on sterGUI after the star total was saved.
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check1",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
				}

		}
		
		// Full-star test for Z: the sum must be exactly 54, meaning all 18 levels are at 3. At 53
		// or below, check8 keeps the texture the scene gave it. Once 54 is reached, check8 turns
		// green on every pass, but the 300-coconut bonus is paid only once, guarded by the saved
		// check8 flag.
		if (starsZ == (54)){
			check8.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check8",0) == 0){
				
				
				// Same read, add and write-back as the completion reward, with 300 in place of
				// 100. The flag is saved right after, so a repeated pass finds check8 at 1 and
				// skips this branch.
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+300);
				PlayerPrefs.SetFloat("check8",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
//-----------strikt world C
		if (sterAmount > 35) {
			// C unlock: a total strictly greater than 35 removes both the first C blocker and the
			// CityLock object. Example: 35 keeps the lock and 36 removes it. Because sterAmount
			// counts stars from every world, stars from any world count toward this and the higher
			// thresholds.
			Destroy( CK1 );
			Destroy(CityLock);
		}
		// CK2..CK18 follow LevelProgressC with the same offset as the Z world: CKn goes when the
		// value is greater than n − 1. The CK2 step also writes a log line to the Unity console on
		// each pass where it fires.
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 1 ){
			print("CK2 destroyed");
			Destroy( CK2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 2 ) Destroy( CK3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 3 ) Destroy( CK4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 4 ) Destroy( CK5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 5 ) Destroy( CK6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 6 ) Destroy( CK7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 7 ) Destroy( CK8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 8 ) Destroy( CK9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 9 ) Destroy( CK10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 10 ) Destroy( CK11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 11 ) Destroy( CK12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 12 ) Destroy( CK13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 13 ) Destroy( CK14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 14 ) Destroy( CK15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 15 ) Destroy( CK16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 16 ) Destroy( CK17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 17 ) Destroy( CK18 ); 
		// C completion: a value above 18 turns check2 green and pays 100 coconuts once, through
		// the check2 flag.
		if (PlayerPrefs.GetFloat("LevelProgressC",0) > 18 ) {
			check2.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check2",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check2",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}

		}
		
		// C full-star test: starsC exactly 54 turns check9 green and pays 300 coconuts once,
		// through check9.
		if (starsC == (54)){
			check9.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check9",0) == 0){
				
				
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+300);
				PlayerPrefs.SetFloat("check9",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
		//----------strikt world J
		
		if (sterAmount > 79) {
			// J unlock: a total above 79 removes JK1 and JungleLock. Example: 54 stars from Z plus
			// 26 from C gives 80, which passes; exactly 79 does not.
			Destroy( JK1 );
			Destroy(JungleLock);
		}
		// J progress is read from its own key, LevelProgressJ. As in C, the second blocker's step
		// also prints a console line when it fires.
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 1 ){
			print("JK2 destroyed");
			Destroy( JK2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 2 ) Destroy( JK3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 3 ) Destroy( JK4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 4 ) Destroy( JK5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 5 ) Destroy( JK6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 6 ) Destroy( JK7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 7 ) Destroy( JK8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 8 ) Destroy( JK9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 9 ) Destroy( JK10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 10 ) Destroy( JK11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 11 ) Destroy( JK12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 12 ) Destroy( JK13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 13 ) Destroy( JK14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 14 ) Destroy( JK15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 15 ) Destroy( JK16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 16 ) Destroy( JK17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 17 ) Destroy( JK18 ); 
		// J completion: a value above 18 turns check3 green and pays 100 coconuts once, through
		// check3.
		if (PlayerPrefs.GetFloat("LevelProgressJ",0) > 18 ) {
			check3.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check3",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check3",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}

		}
		
		// J full-star test: starsJ exactly 54 turns check10 green and pays 400 coconuts once,
		// through check10. That is more than the 300 paid for Z and C.
		if (starsJ == (54)){
			check10.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check10",0) == 0){
				
				
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+400);
				PlayerPrefs.SetFloat("check10",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
		
		//-----------strikt world I
		
		if (sterAmount > 129) {
			Destroy( IK1 );
			Destroy(IceLock);
		}
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 1 ){
			print("IK2 destroyed");
			Destroy( IK2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 2 ) Destroy( IK3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 3 ) Destroy( IK4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 4 ) Destroy( IK5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 5 ) Destroy( IK6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 6 ) Destroy( IK7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 7 ) Destroy( IK8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 8 ) Destroy( IK9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 9 ) Destroy( IK10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 10 ) Destroy( IK11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 11 ) Destroy( IK12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 12 ) Destroy( IK13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 13 ) Destroy( IK14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 14 ) Destroy( IK15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 15 ) Destroy( IK16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 16 ) Destroy( IK17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 17 ) Destroy( IK18 );
		if (PlayerPrefs.GetFloat("LevelProgressI",0) > 18 ) {
			check4.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check4",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check4",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}

		}
		
		if (starsI == (54)){
			check11.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check11",0) == 0){
				
				
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+400);
				PlayerPrefs.SetFloat("check11",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
		
		//-----------strikt world D
		
		if (sterAmount > 199) {
			// D unlock: a total above 199 removes DK1 and the lock found under the name
			// "DessertLock". This is the largest step between thresholds, 70 stars above I's.
			Destroy( DK1 );
			Destroy(DesertLock);
		}
		// D progress uses LevelProgressD. DKn goes when the value is greater than n − 1, so a
		// value of 18 clears every blocker but is not yet enough for completion.
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 1 ){
			print("IK2 destroyed");
			Destroy( DK2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 2 ) Destroy( DK3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 3 ) Destroy( DK4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 4 ) Destroy( DK5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 5 ) Destroy( DK6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 6 ) Destroy( DK7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 7 ) Destroy( DK8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 8 ) Destroy( DK9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 9 ) Destroy( DK10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 10 ) Destroy( DK11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 11 ) Destroy( DK12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 12 ) Destroy( DK13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 13 ) Destroy( DK14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 14 ) Destroy( DK15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 15 ) Destroy( DK16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 16 ) Destroy( DK17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 17 ) Destroy( DK18 ); 
		// D completion: a value above 18 turns check5 green and pays 100 coconuts once, through
		// check5.
		if (PlayerPrefs.GetFloat("LevelProgressD",0) > 18 ) {
			check5.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check5",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check5",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
				}
			

		}
		
		// D full-star test: starsD exactly 54 turns check12 green and pays 500 coconuts once,
		// through check12.
		if (starsD == (54)){
			check12.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check12",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+500);
				PlayerPrefs.SetFloat("check12",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;

			}
			
		}
		
		//-----------strikt world E1
		
		if (sterAmount > 229) {
			// E1 unlock: a total above 229 removes E1K1 and Extra1Lock, 30 stars past the D
			// threshold.
			Destroy( E1K1 );
			Destroy(Extra1Lock);
		}
		// E1 progress uses the key LevelProgressE1, with the same rule for E1K2..E1K18.
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 1 ){
			print("IK2 destroyed");
			Destroy( E1K2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 2 ) Destroy( E1K3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 3 ) Destroy( E1K4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 4 ) Destroy( E1K5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 5 ) Destroy( E1K6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 6 ) Destroy( E1K7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 7 ) Destroy( E1K8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 8 ) Destroy( E1K9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 9 ) Destroy( E1K10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 10 ) Destroy( E1K11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 11 ) Destroy( E1K12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 12 ) Destroy( E1K13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 13 ) Destroy( E1K14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 14 ) Destroy( E1K15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 15 ) Destroy( E1K16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 16 ) Destroy( E1K17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 17 ) Destroy( E1K18 ); 
		// E1 completion: a value above 18 turns check6 green and pays 100 coconuts once, through
		// check6.
		if (PlayerPrefs.GetFloat("LevelProgressE1",0) > 18 ) {
			check6.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check6",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check6",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}

		}
		
		// E1 full-star test: starsE1 exactly 54 turns check13 green and pays 500 coconuts once,
		// through check13.
		if (starsE1 == (54)){
			check13.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check13",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+500);
				PlayerPrefs.SetFloat("check13",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
		
		//-----------strikt world E2
		
		if (sterAmount > 259) {
			// E2 unlock: a total above 259 removes E2K1 and Extra2Lock. Since the total can reach
			// at most 378, this threshold can be passed with stars to spare even before any E2
			// level is played.
			Destroy( E2K1 );
			Destroy(Extra2Lock);
		}
		// E2 progress uses LevelProgressE2, with the same rule for E2K2..E2K18.
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 1 ){
			print("IK2 destroyed");
			Destroy( E2K2 ); 
		}
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 2 ) Destroy( E2K3 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 3 ) Destroy( E2K4 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 4 ) Destroy( E2K5 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 5 ) Destroy( E2K6 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 6 ) Destroy( E2K7 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 7 ) Destroy( E2K8 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 8 ) Destroy( E2K9 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 9 ) Destroy( E2K10 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 10 ) Destroy( E2K11 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 11 ) Destroy( E2K12 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 12 ) Destroy( E2K13 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 13 ) Destroy( E2K14 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 14 ) Destroy( E2K15 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 15 ) Destroy( E2K16 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 16 ) Destroy( E2K17 ); 
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 17 ) Destroy( E2K18 ); 
		// E2 completion: a value above 18 turns check7 green and pays 100 coconuts once, through
		// check7.
		if (PlayerPrefs.GetFloat("LevelProgressE2",0) > 18 ) {
			check7.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check7",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+100);
				PlayerPrefs.SetFloat("check7",1);
				
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}

		}
		
		// E2 full-star test: starsE2 exactly 54 turns check14 green and pays 500 coconuts once,
		// through check14. Across all worlds this script pays at most 7 × 100 for completion plus
		// 2900 for full stars, 3600 coconuts in all.
		if (starsE2 == (54)){
			check14.renderer.material.mainTexture = (Texture)Resources.Load("checkGreen");
			if(PlayerPrefs.GetFloat("check14",0) == 0){
				PlayerPrefs.SetFloat("coconutAmount",PlayerPrefs.GetFloat("coconutAmount")+500);
				PlayerPrefs.SetFloat("check14",1);
				((setSterAmountText) kokosGUI.GetComponent(typeof(setSterAmountText))).oneTime = false;
			}
			
		}
		
		
		/////////Hier wordt per wereld gecheckt hoeveel sterren er aan de wereld worden toegekend en krijgen vakjes hierdoor hun sterren
		
			if (PlayerPrefs.GetFloat("Stars1",0) == 1) Z1.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			// Tile textures: for each level, a stored value of 1, 2 or 3 picks that world's star1,
			// star2 or star3 texture. The three tests are separate ifs rather than else-ifs, but a
			// given value matches at most one. A value of 0, a missing key or anything outside 1–3
			// leaves the tile's texture unchanged. Example: Stars1 = 2 gives Z1 the Zstar2
			// texture. A tile is only dereferenced when its value matches.
			if (PlayerPrefs.GetFloat("Stars1",0) == 2) Z1.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars1",0) == 3) Z1.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			// In Unity, renderer.material returns a material instance belonging to that renderer.
			// Setting mainTexture here therefore changes only this tile, not other objects that
			// share the same material asset.
			if (PlayerPrefs.GetFloat("Stars2",0) == 1) Z2.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars2",0) == 2) Z2.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars2",0) == 3) Z2.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars3",0) == 1) Z3.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars3",0) == 2) Z3.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars3",0) == 3) Z3.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars4",0) == 1) Z4.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars4",0) == 2) Z4.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars4",0) == 3) Z4.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars5",0) == 1) Z5.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars5",0) == 2) Z5.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars5",0) == 3) Z5.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars6",0) == 1) Z6.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars6",0) == 2) Z6.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars6",0) == 3) Z6.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars7",0) == 1) Z7.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars7",0) == 2) Z7.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars7",0) == 3) Z7.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars8",0) == 1) Z8.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars8",0) == 2) Z8.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars8",0) == 3) Z8.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars9",0) == 1) Z9.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars9",0) == 2) Z9.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars9",0) == 3) Z9.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			// The pattern is the same for every level index. Key StarsN drives tile ZN, with no
			// suffix on either in the Z world.
			if (PlayerPrefs.GetFloat("Stars10",0) == 1) Z10.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars10",0) == 2) Z10.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars10",0) == 3) Z10.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars11",0) == 1) Z11.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars11",0) == 2) Z11.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars11",0) == 3) Z11.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars12",0) == 1) Z12.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars12",0) == 2) Z12.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars12",0) == 3) Z12.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars13",0) == 1) Z13.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars13",0) == 2) Z13.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars13",0) == 3) Z13.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars14",0) == 1) Z14.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars14",0) == 2) Z14.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars14",0) == 3) Z14.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars15",0) == 1) Z15.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars15",0) == 2) Z15.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars15",0) == 3) Z15.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars16",0) == 1) Z16.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars16",0) == 2) Z16.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars16",0) == 3) Z16.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars17",0) == 1) Z17.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars17",0) == 2) Z17.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars17",0) == 3) Z17.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			if (PlayerPrefs.GetFloat("Stars18",0) == 1) Z18.renderer.material.mainTexture = (Texture)Resources.Load("Zstar1");
			if (PlayerPrefs.GetFloat("Stars18",0) == 2) Z18.renderer.material.mainTexture = (Texture)Resources.Load("Zstar2");
			if (PlayerPrefs.GetFloat("Stars18",0) == 3) Z18.renderer.material.mainTexture = (Texture)Resources.Load("Zstar3");
			
			// C world: keys Stars1C..Stars18C drive tiles C1..C18, with the Cstar1..Cstar3
			// textures.
			if (PlayerPrefs.GetFloat("Stars1C",0) == 1) C1.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars1C",0) == 2) C1.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars1C",0) == 3) C1.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars2C",0) == 1) C2.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars2C",0) == 2) C2.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars2C",0) == 3) C2.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars3C",0) == 1) C3.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars3C",0) == 2) C3.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars3C",0) == 3) C3.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars4C",0) == 1) C4.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars4C",0) == 2) C4.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars4C",0) == 3) C4.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars5C",0) == 1) C5.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars5C",0) == 2) C5.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars5C",0) == 3) C5.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars6C",0) == 1) C6.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars6C",0) == 2) C6.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars6C",0) == 3) C6.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars7C",0) == 1) C7.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars7C",0) == 2) C7.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars7C",0) == 3) C7.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars8C",0) == 1) C8.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars8C",0) == 2) C8.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars8C",0) == 3) C8.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars9C",0) == 1) C9.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars9C",0) == 2) C9.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars9C",0) == 3) C9.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars10C",0) == 1) C10.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars10C",0) == 2) C10.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars10C",0) == 3) C10.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars11C",0) == 1) C11.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars11C",0) == 2) C11.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars11C",0) == 3) C11.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars12C",0) == 1) C12.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars12C",0) == 2) C12.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars12C",0) == 3) C12.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars13C",0) == 1) C13.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars13C",0) == 2) C13.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars13C",0) == 3) C13.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars14C",0) == 1) C14.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars14C",0) == 2) C14.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars14C",0) == 3) C14.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars15C",0) == 1) C15.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars15C",0) == 2) C15.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars15C",0) == 3) C15.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars16C",0) == 1) C16.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars16C",0) == 2) C16.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars16C",0) == 3) C16.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars17C",0) == 1) C17.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars17C",0) == 2) C17.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars17C",0) == 3) C17.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			if (PlayerPrefs.GetFloat("Stars18C",0) == 1) C18.renderer.material.mainTexture = (Texture)Resources.Load("Cstar1");
			if (PlayerPrefs.GetFloat("Stars18C",0) == 2) C18.renderer.material.mainTexture = (Texture)Resources.Load("Cstar2");
			if (PlayerPrefs.GetFloat("Stars18C",0) == 3) C18.renderer.material.mainTexture = (Texture)Resources.Load("Cstar3");
			
			// J world: keys Stars1J..Stars18J drive tiles J1..J18, with the Jstar1..Jstar3
			// textures.
			if (PlayerPrefs.GetFloat("Stars1J",0) == 1) J1.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars1J",0) == 2) J1.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars1J",0) == 3) J1.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars2J",0) == 1) J2.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars2J",0) == 2) J2.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars2J",0) == 3) J2.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars3J",0) == 1) J3.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars3J",0) == 2) J3.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars3J",0) == 3) J3.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars4J",0) == 1) J4.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars4J",0) == 2) J4.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars4J",0) == 3) J4.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars5J",0) == 1) J5.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars5J",0) == 2) J5.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars5J",0) == 3) J5.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars6J",0) == 1) J6.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars6J",0) == 2) J6.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars6J",0) == 3) J6.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars7J",0) == 1) J7.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars7J",0) == 2) J7.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars7J",0) == 3) J7.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars8J",0) == 1) J8.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars8J",0) == 2) J8.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars8J",0) == 3) J8.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars9J",0) == 1) J9.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars9J",0) == 2) J9.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars9J",0) == 3) J9.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars10J",0) == 1) J10.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars10J",0) == 2) J10.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars10J",0) == 3) J10.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars11J",0) == 1) J11.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars11J",0) == 2) J11.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars11J",0) == 3) J11.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars12J",0) == 1) J12.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars12J",0) == 2) J12.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars12J",0) == 3) J12.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars13J",0) == 1) J13.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars13J",0) == 2) J13.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars13J",0) == 3) J13.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars14J",0) == 1) J14.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars14J",0) == 2) J14.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars14J",0) == 3) J14.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars15J",0) == 1) J15.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars15J",0) == 2) J15.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars15J",0) == 3) J15.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars16J",0) == 1) J16.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars16J",0) == 2) J16.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars16J",0) == 3) J16.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars17J",0) == 1) J17.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars17J",0) == 2) J17.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars17J",0) == 3) J17.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars18J",0) == 1) J18.renderer.material.mainTexture = (Texture)Resources.Load("Jstar1");
			if (PlayerPrefs.GetFloat("Stars18J",0) == 2) J18.renderer.material.mainTexture = (Texture)Resources.Load("Jstar2");
			if (PlayerPrefs.GetFloat("Stars18J",0) == 3) J18.renderer.material.mainTexture = (Texture)Resources.Load("Jstar3");
			
			if (PlayerPrefs.GetFloat("Stars1I",0) == 1) I1.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars1I",0) == 2) I1.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars1I",0) == 3) I1.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars2I",0) == 1) I2.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars2I",0) == 2) I2.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars2I",0) == 3) I2.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars3I",0) == 1) I3.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars3I",0) == 2) I3.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars3I",0) == 3) I3.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars4I",0) == 1) I4.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars4I",0) == 2) I4.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars4I",0) == 3) I4.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars5I",0) == 1) I5.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars5I",0) == 2) I5.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars5I",0) == 3) I5.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars6I",0) == 1) I6.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars6I",0) == 2) I6.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars6I",0) == 3) I6.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars7I",0) == 1) I7.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars7I",0) == 2) I7.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars7I",0) == 3) I7.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars8I",0) == 1) I8.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars8I",0) == 2) I8.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars8I",0) == 3) I8.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars9I",0) == 1) I9.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars9I",0) == 2) I9.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars9I",0) == 3) I9.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars10I",0) == 1) I10.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars10I",0) == 2) I10.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars10I",0) == 3) I10.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars11I",0) == 1) I11.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars11I",0) == 2) I11.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars11I",0) == 3) I11.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars12I",0) == 1) I12.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars12I",0) == 2) I12.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars12I",0) == 3) I12.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars13I",0) == 1) I13.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars13I",0) == 2) I13.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars13I",0) == 3) I13.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars14I",0) == 1) I14.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars14I",0) == 2) I14.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars14I",0) == 3) I14.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars15I",0) == 1) I15.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars15I",0) == 2) I15.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars15I",0) == 3) I15.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars16I",0) == 1) I16.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars16I",0) == 2) I16.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars16I",0) == 3) I16.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars17I",0) == 1) I17.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars17I",0) == 2) I17.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars17I",0) == 3) I17.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			if (PlayerPrefs.GetFloat("Stars18I",0) == 1) I18.renderer.material.mainTexture = (Texture)Resources.Load("Istar1");
			if (PlayerPrefs.GetFloat("Stars18I",0) == 2) I18.renderer.material.mainTexture = (Texture)Resources.Load("Istar2");
			if (PlayerPrefs.GetFloat("Stars18I",0) == 3) I18.renderer.material.mainTexture = (Texture)Resources.Load("Istar3");
			
			// D world: keys Stars1D..Stars18D drive tiles D1..D18, with the Dstar1..Dstar3
			// textures.
			if (PlayerPrefs.GetFloat("Stars1D",0) == 1) D1.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars1D",0) == 2) D1.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars1D",0) == 3) D1.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars2D",0) == 1) D2.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars2D",0) == 2) D2.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars2D",0) == 3) D2.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars3D",0) == 1) D3.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars3D",0) == 2) D3.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars3D",0) == 3) D3.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars4D",0) == 1) D4.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars4D",0) == 2) D4.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars4D",0) == 3) D4.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars5D",0) == 1) D5.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars5D",0) == 2) D5.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars5D",0) == 3) D5.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars6D",0) == 1) D6.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars6D",0) == 2) D6.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars6D",0) == 3) D6.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars7D",0) == 1) D7.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars7D",0) == 2) D7.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars7D",0) == 3) D7.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars8D",0) == 1) D8.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars8D",0) == 2) D8.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars8D",0) == 3) D8.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars9D",0) == 1) D9.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars9D",0) == 2) D9.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars9D",0) == 3) D9.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars10D",0) == 1) D10.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars10D",0) == 2) D10.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars10D",0) == 3) D10.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars11D",0) == 1) D11.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars11D",0) == 2) D11.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars11D",0) == 3) D11.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars12D",0) == 1) D12.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars12D",0) == 2) D12.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars12D",0) == 3) D12.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars13D",0) == 1) D13.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars13D",0) == 2) D13.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars13D",0) == 3) D13.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars14D",0) == 1) D14.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars14D",0) == 2) D14.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars14D",0) == 3) D14.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars15D",0) == 1) D15.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars15D",0) == 2) D15.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars15D",0) == 3) D15.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars16D",0) == 1) D16.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars16D",0) == 2) D16.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars16D",0) == 3) D16.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars17D",0) == 1) D17.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars17D",0) == 2) D17.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars17D",0) == 3) D17.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			if (PlayerPrefs.GetFloat("Stars18D",0) == 1) D18.renderer.material.mainTexture = (Texture)Resources.Load("Dstar1");
			if (PlayerPrefs.GetFloat("Stars18D",0) == 2) D18.renderer.material.mainTexture = (Texture)Resources.Load("Dstar2");
			if (PlayerPrefs.GetFloat("Stars18D",0) == 3) D18.renderer.material.mainTexture = (Texture)Resources.Load("Dstar3");
			
			
			// E1 world: key Stars1E1 drives the variable E11, which holds the object named "E1".
			// Likewise Stars10E1 drives E110, which holds "E10". The textures are
			// E1star1..E1star3.
			if (PlayerPrefs.GetFloat("Stars1E1",0) == 1) E11.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars1E1",0) == 2) E11.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars1E1",0) == 3) E11.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars2E1",0) == 1) E12.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars2E1",0) == 2) E12.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars2E1",0) == 3) E12.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars3E1",0) == 1) E13.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars3E1",0) == 2) E13.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars3E1",0) == 3) E13.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars4E1",0) == 1) E14.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars4E1",0) == 2) E14.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars4E1",0) == 3) E14.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars5E1",0) == 1) E15.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars5E1",0) == 2) E15.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars5E1",0) == 3) E15.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars6E1",0) == 1) E16.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars6E1",0) == 2) E16.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars6E1",0) == 3) E16.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars7E1",0) == 1) E17.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars7E1",0) == 2) E17.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars7E1",0) == 3) E17.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars8E1",0) == 1) E18.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars8E1",0) == 2) E18.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars8E1",0) == 3) E18.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars9E1",0) == 1) E19.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars9E1",0) == 2) E19.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars9E1",0) == 3) E19.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars10E1",0) == 1) E110.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars10E1",0) == 2) E110.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars10E1",0) == 3) E110.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars11E1",0) == 1) E111.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars11E1",0) == 2) E111.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars11E1",0) == 3) E111.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars12E1",0) == 1) E112.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars12E1",0) == 2) E112.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars12E1",0) == 3) E112.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars13E1",0) == 1) E113.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars13E1",0) == 2) E113.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars13E1",0) == 3) E113.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars14E1",0) == 1) E114.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars14E1",0) == 2) E114.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars14E1",0) == 3) E114.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars15E1",0) == 1) E115.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars15E1",0) == 2) E115.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars15E1",0) == 3) E115.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars16E1",0) == 1) E116.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars16E1",0) == 2) E116.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars16E1",0) == 3) E116.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars17E1",0) == 1) E117.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars17E1",0) == 2) E117.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars17E1",0) == 3) E117.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			if (PlayerPrefs.GetFloat("Stars18E1",0) == 1) E118.renderer.material.mainTexture = (Texture)Resources.Load("E1star1");
			if (PlayerPrefs.GetFloat("Stars18E1",0) == 2) E118.renderer.material.mainTexture = (Texture)Resources.Load("E1star2");
			if (PlayerPrefs.GetFloat("Stars18E1",0) == 3) E118.renderer.material.mainTexture = (Texture)Resources.Load("E1star3");
			
			
			// E2 world: keys Stars1E2..Stars18E2 drive E21..E218, whose object names match the
			// variables. The textures are E2star1..E2star3.
			if (PlayerPrefs.GetFloat("Stars1E2",0) == 1) E21.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars1E2",0) == 2) E21.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars1E2",0) == 3) E21.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars2E2",0) == 1) E22.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars2E2",0) == 2) E22.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars2E2",0) == 3) E22.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars3E2",0) == 1) E23.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars3E2",0) == 2) E23.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars3E2",0) == 3) E23.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars4E2",0) == 1) E24.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars4E2",0) == 2) E24.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars4E2",0) == 3) E24.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars5E2",0) == 1) E25.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars5E2",0) == 2) E25.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars5E2",0) == 3) E25.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars6E2",0) == 1) E26.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars6E2",0) == 2) E26.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars6E2",0) == 3) E26.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars7E2",0) == 1) E27.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars7E2",0) == 2) E27.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars7E2",0) == 3) E27.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars8E2",0) == 1) E28.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars8E2",0) == 2) E28.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars8E2",0) == 3) E28.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars9E2",0) == 1) E29.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars9E2",0) == 2) E29.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars9E2",0) == 3) E29.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars10E2",0) == 1) E210.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars10E2",0) == 2) E210.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars10E2",0) == 3) E210.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars11E2",0) == 1) E211.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars11E2",0) == 2) E211.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars11E2",0) == 3) E211.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars12E2",0) == 1) E212.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars12E2",0) == 2) E212.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars12E2",0) == 3) E212.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars13E2",0) == 1) E213.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars13E2",0) == 2) E213.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars13E2",0) == 3) E213.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars14E2",0) == 1) E214.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars14E2",0) == 2) E214.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars14E2",0) == 3) E214.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars15E2",0) == 1) E215.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars15E2",0) == 2) E215.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars15E2",0) == 3) E215.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars16E2",0) == 1) E216.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars16E2",0) == 2) E216.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars16E2",0) == 3) E216.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars17E2",0) == 1) E217.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars17E2",0) == 2) E217.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars17E2",0) == 3) E217.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			if (PlayerPrefs.GetFloat("Stars18E2",0) == 1) E218.renderer.material.mainTexture = (Texture)Resources.Load("E2star1");
			if (PlayerPrefs.GetFloat("Stars18E2",0) == 2) E218.renderer.material.mainTexture = (Texture)Resources.Load("E2star2");
			if (PlayerPrefs.GetFloat("Stars18E2",0) == 3) E218.renderer.material.mainTexture = (Texture)Resources.Load("E2star3");
			
			// Reached only when every step above finished without throwing. From the next frame
			// on, Update does nothing until onetime is set back to false.
			onetime = true;
		}
		
		
		}
	}
