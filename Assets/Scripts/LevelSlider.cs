/*
 * Runs a menu scene that slides seven tagged groups of level buttons sideways, restyles shared
 * scenery for the group chosen by counter, and acts on clicks against its many button fields.
 * Update takes one of two exclusive paths each frame. While Escape is held it brings up the Quit
 * board and raises canswipe and istouch. Otherwise it re-finds the scenery objects, applies the
 * theme for counter once when canrender is set, moves the pair of groups picked by counter and
 * swipeLinks or swipeRechts, and then uses istouch for a single mouse raycast. The hit is tested
 * against every button field in turn, so a click can buy or equip an item, switch the Music and
 * SoundEffects preferences that Audio reads in its Start, swap menu panels, open a social link or
 * load a level scene.
 */
using UnityEngine;


/// <summary>
/// Every field is public so the Inspector can wire each button transform to the object whose
/// collider gets clicked. A button field left unassigned is null and never equals the transform of
/// a real raycast hit, so its branch stays silent.
/// </summary>
[System.Serializable]
public class LevelSlider : MonoBehaviour {

    public Transform StartButton;
    /// <summary>
    /// bought, equiped and notenough are message boards. A purchase or equip click moves one of
    /// them to this object's x and y. Clicking okb, oke or okn sends bought, equiped or notenough
    /// back to x = -60, keeping its y and z.
    /// </summary>
    public Transform bought;
    public Transform equiped;
    public Transform notenough;
    public Transform okb;
    public Transform oke;
    public Transform okn;

    /// <summary>
    /// bgmAan with bgmUit, and seAan with seUit, form two toggle pairs. Clicking either member of a
    /// pair retextures both members, using groen or rood for the picked one and grijsrondje for the
    /// other. It also writes 0 or 1 to the Music or SoundEffects preference.
    /// </summary>
    public Transform bgmAan;
    public Transform seAan;
    public Transform bgmUit;
    public Transform seUit;

    /// <summary>
    /// Z1 to Z18 are compared by reference with the clicked transform. Z1 loads the verhaal1 scene,
    /// and Z2 to Z18 load Zoo2 to Zoo18, moving the loading screen over this object first.
    /// </summary>
    public Transform Z1;
    public Transform Z2;
    public Transform Z3;
    public Transform Z4;
    public Transform Z5;
    public Transform Z6;
    public Transform Z7;
    public Transform Z8;
    public Transform Z9;
    public Transform Z10;
    public Transform Z11;
    public Transform Z12;
    public Transform Z13;
    public Transform Z14;
    public Transform Z15;
    public Transform Z16;
    public Transform Z17;
    public Transform Z18;

    /// <summary>
    /// C1 loads verhaal2, and C2 to C18 load City2 to City18, after the same loading-screen move as
    /// the Z buttons.
    /// </summary>
    public Transform C1;
    public Transform C2;
    public Transform C3;
    public Transform C4;
    public Transform C5;
    public Transform C6;
    public Transform C7;
    public Transform C8;
    public Transform C9;
    public Transform C10;
    public Transform C11;
    public Transform C12;
    public Transform C13;
    public Transform C14;
    public Transform C15;
    public Transform C16;
    public Transform C17;
    public Transform C18;

    /// <summary>
    /// J1 loads verhaal3, and J2 to J18 load Jungle2 to Jungle18, after the same loading-screen
    /// move.
    /// </summary>
    public Transform J1;
    public Transform J2;
    public Transform J3;
    public Transform J4;
    public Transform J5;
    public Transform J6;
    public Transform J7;
    public Transform J8;
    public Transform J9;
    public Transform J10;
    public Transform J11;
    public Transform J12;
    public Transform J13;
    public Transform J14;
    public Transform J15;
    public Transform J16;
    public Transform J17;
    public Transform J18;

    /// <summary>
    /// I1 loads verhaal4, and I2 to I18 load Ice2 to Ice18, after the same loading-screen move.
    /// </summary>
    public Transform I1;
    public Transform I2;
    public Transform I3;
    public Transform I4;
    public Transform I5;
    public Transform I6;
    public Transform I7;
    public Transform I8;
    public Transform I9;
    public Transform I10;
    public Transform I11;
    public Transform I12;
    public Transform I13;
    public Transform I14;
    public Transform I15;
    public Transform I16;
    public Transform I17;
    public Transform I18;

    /// <summary>
    /// A click on D1 brings ComingSoonBoard to this object's position. Clicks on D2 to D18 only
    /// write a log line and change nothing.
    /// </summary>
    public Transform D1;
    public Transform D2;
    public Transform D3;
    public Transform D4;
    public Transform D5;
    public Transform D6;
    public Transform D7;
    public Transform D8;
    public Transform D9;
    public Transform D10;
    public Transform D11;
    public Transform D12;
    public Transform D13;
    public Transform D14;
    public Transform D15;
    public Transform D16;
    public Transform D17;
    public Transform D18;

    /// <summary>
    /// Clicking E11 to E19 logs Level1 to Level9, and clicking E110 to E118 logs Level10 to
    /// Level18. So E110 is the tenth of this set rather than the entry after E11. No scene is
    /// loaded for any of them.
    /// </summary>
    public Transform E11;
    public Transform E12;
    public Transform E13;
    public Transform E14;
    public Transform E15;
    public Transform E16;
    public Transform E17;
    public Transform E18;
    
    public Transform E19;
    public Transform E110;
    public Transform E111;
    public Transform E112;
    public Transform E113;
    public Transform E114;
    public Transform E115;
    public Transform E116;
    public Transform E117;
    public Transform E118;

    /// <summary>
    /// These follow the same pattern as the E1 set. E21 to E29 log Level1 to Level9, E210 to E218
    /// log Level10 to Level18, and nothing else happens on a click.
    /// </summary>
    public Transform E21;
    public Transform E22;
    public Transform E23;
    public Transform E24;
    public Transform E25;
    public Transform E26;
    public Transform E27;
    public Transform E28;
    
    public Transform E29;
    public Transform E210;
    public Transform E211;
    public Transform E212;
    public Transform E213;
    public Transform E214;
    public Transform E215;
    public Transform E216;
    public Transform E217;
    public Transform E218;

    /// <summary>
    /// yes and no answer the Quit board that Escape brings up: yes quits the application and no
    /// sends the board away. ok sends ComingSoonBoard 40 units below this object and re-arms the
    /// three link latches.
    /// </summary>
    public Transform yes;
    public Transform no;
    public Transform ok;

    /// <summary>
    /// twitter, facebook and about each open an external page. Each one fires only once until a
    /// click on ok clears hitTwit, hitFace and hitAbout.
    /// </summary>
    public Transform twitter;
    public Transform facebook;
    public Transform menuterug;
    public Transform about;

    /// <summary>
    /// swipeLinks drives the pair of groups toward the right, landing on group counter. swipeRechts
    /// drives them toward the left, landing on group counter as well. This class never sets or
    /// clears either flag, so a swipe keeps moving or clamping its pair on every frame the flag
    /// stays raised.
    /// </summary>
    public bool swipeLinks;
    public bool swipeRechts;
    /// <summary>
    /// Gates all sideways movement. In this class it is only ever set true, by the Escape branch,
    /// and never cleared.
    /// </summary>
    public bool canswipe;
    /// <summary>
    /// A one-shot request for a click raycast. It is raised by Escape here, and the raycast step
    /// clears it before casting, so each raise produces at most one hit test.
    /// </summary>
    public bool istouch;
    /// <summary>
    /// A one-shot request to apply the theme textures for the current counter. Every theme block
    /// clears it, and nothing in this class sets it back to true.
    /// </summary>
    public bool canrender;
    public bool bubbleparent;
	/// <summary>
	/// aanN is cleared when either group in a swipe pair reaches its clamp while counter equals N.
	/// This holds in both directions, for example aan1 for counter 1. This class never raises these
	/// flags.
	/// </summary>
	public bool aan0;	
	public bool aan1;
	public bool aan2;
	public bool aan3;
	public bool aan4;
	public bool aan5;
	public bool aan6;
    /// <summary>
    /// Latches that stop a held or repeated hit from opening the same external page again on later
    /// raycasts. The ok click is the only place that resets them.
    /// </summary>
    public bool hitTwit;
    public bool hitFace;
    public bool hitAbout;

    /// <summary>
    /// menu1 shows the menuAchievements panel, menu4 shows menuOptions and menu5 shows menuStore.
    /// menu2 and menu3 open the same Facebook and Twitter pages as facebook and twitter, and share
    /// their latches.
    /// </summary>
    public Transform menu1;
    public Transform menu2;
    public Transform menu3;
    public Transform menu4;
    public Transform menu5;

    /// <summary>
    /// buy1 to buy6 cost 300, 500, 800, 1200, 1800 and 2500 coconuts. They set the preferences
    /// item1 to item6 and destroy the scene objects Item2 to Item7 respectively.
    /// </summary>
    public Transform buy1;
    public Transform buy2;
    public Transform buy3;
    public Transform buy4;
    public Transform buy5;
    public Transform buy6;

    /// <summary>
    /// equip1 to equip7 write 0 to 6 into the parachute preference. Buying is not checked here, so
    /// equipping only records the choice and shows the equiped board.
    /// </summary>
    public Transform equip1;
    public Transform equip2;
    public Transform equip3;
    public Transform equip4;
    public Transform equip5;
    public Transform equip6;
    public Transform equip7;

    /// <summary>
    /// Only one of these three panels is meant to sit at y = 7.358931 at a time. The menu buttons
    /// put the chosen panel at that height and push the other two down to y = -20.
    /// </summary>
    public Transform menuOptions;
    public Transform menuAchievements;
    public Transform menuStore;

    /// <summary>
    /// Holds the index of the group in view, 0 for the Levels tag through 6 for Extra 2. It picks
    /// both the theme block and the swipe branch. Values below 0 or above 6 trigger a bounce, and
    /// this class writes counter only when a bounce ends, setting it to 0 or 6.
    /// </summary>
    public float counter;
    /// <summary>
    /// Holds the per-frame step of the swipe in world units. Swipe branches add 1 per frame, and
    /// bounce branches add 0.3 and may multiply it by -1.5. This class never resets it, so each
    /// swipe starts from whatever value the last movement left.
    /// </summary>
    public float speed = 1;

    /// <summary>
    /// kokosGUI's setSterAmountText component gets its oneTime flag cleared after every successful
    /// purchase.
    /// </summary>
    public Transform kokosGUI;

	// Use this for initialization
	void Start () {
        // Time.timeScale is global and carries over between scene loads. Setting it to 1 here
        // undoes any earlier pause or slow motion before this menu animates.
        Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
        // GetKey is true on every frame the key is held, so this branch repeats for each of those
        // frames. Because the rest of Update sits in the else, no theming, swiping or raycasting
        // happens while Escape stays down.
        if (Input.GetKey(KeyCode.Escape))
        {
            // Position is a struct copy, so y is edited on the local Vector3 and written back. The
            // Quit board lands one unit below this object, and a click on no later moves it 100
            // units below.
            GameObject theQuit = GameObject.Find("Quit");
            Vector3 locationFS = theQuit.transform.position;
            locationFS.y = gameObject.transform.position.y - 1;
            theQuit.transform.position = locationFS;

            // Sets cancry on the CryScript components of the objects named cl and cr. A click on
            // no clears the same two flags.
            GameObject cissorL = GameObject.Find("cl");
            GameObject cissorR = GameObject.Find("cr");
            cissorL.GetComponent<CryScript>().cancry = true;
            cissorR.GetComponent<CryScript>().cancry = true;
            // This request is used on the first frame after Escape is released, when the else
            // branch runs again. At that point a single ray is cast from wherever the mouse is.
            istouch = true;

            // Also sets cancount on the MenuSwype component of the object tagged MainCamera,
            // alongside enabling this class's swipe movement.
            canswipe = true;
            GameObject theCamera = GameObject.FindGameObjectWithTag("MainCamera");
            theCamera.GetComponent<MenuSwype>().cancount = true;
        }
      
        else
        {
            // These lookups run again on every non-Escape frame because nothing is cached.
            // LoadingScreen is only used by the level-button branches, and the tagged objects are
            // the seven groups that slide.
            GameObject theLoadingScreen= GameObject.Find("LoadingScreen");

            // Each tag lookup returns one object per tag. The Levels tag is group 0, followed by
            // City, Jungle, Ice, Dessert, Extra 1 and Extra 2 for counters 1 to 6. The group order
            // matters because the swipe code moves neighbouring pairs.
            GameObject objectAkkerbouw = GameObject.FindGameObjectWithTag("Levels");
            GameObject objectJungle = GameObject.FindGameObjectWithTag("Jungle");
            GameObject objectDessert = GameObject.FindGameObjectWithTag("Dessert");
            GameObject objectCity = GameObject.FindGameObjectWithTag("City");
            GameObject objectIce = GameObject.FindGameObjectWithTag("Ice");
            GameObject objectExtra1 = GameObject.FindGameObjectWithTag("Extra 1");
            GameObject objectExtra2 = GameObject.FindGameObjectWithTag("Extra 2");
            GameObject bubbels = GameObject.FindGameObjectWithTag("Balletjes");
            GameObject background = GameObject.Find("background");
            GameObject onder = GameObject.Find("ondergrond");
            GameObject mudTrigger = GameObject.Find("Mudtrigger");
            GameObject bottem = GameObject.Find("onder");

            // Theme for counter 0. The ground strip gets the platform texture tiled three times
            // across, and its z scale is set to 0.25. Clearing canrender makes this run once per
            // request, even though counter stays 0 on later frames.
            if (counter == 0 && canrender == true)
            {
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("onder");
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl1");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash1");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("platform");
                // mainTextureScale (3, 1) repeats the texture three times along u and once along
                // v. Themes 4 to 6 never set it, so they keep whatever tiling the last theme left.
                onder.renderer.material.mainTextureScale = new Vector2(3f, 1f);
                float a = .25f;
                Vector3 ondergrond = onder.transform.localScale;
                ondergrond.z = a;
                onder.transform.localScale = ondergrond;
                canrender = false;
            }

            // Theme for counter 1. The street texture is tiled ten times across, and the strip is
            // made thinner with z = 0.16. Mudcreate flags are left untouched, so they keep
            // whatever the last theme that set them wrote.
            if (counter == 1 && canrender == true)
            {
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("zwart");
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl2");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash2");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("street");
                onder.renderer.material.mainTextureScale = new Vector2(10f, 1f);
                float a = .16f;
                Vector3 ondergrond = onder.transform.localScale;
                ondergrond.z = a;
                onder.transform.localScale = ondergrond;
                canrender = false;
            }

            // Theme for counter 2. It uses the same ground settings as theme 0, but with
            // bgsplash3b. It also clears Mudcreate.snow, so moving back here from group 3 undoes
            // that group's snow setting.
            if (counter == 2 && canrender == true)
            {
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("onder");
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl3");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash3b");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("platform");
                onder.renderer.material.mainTextureScale = new Vector2(3f, 1f);
                float a = .25f;
                Vector3 ondergrond = onder.transform.localScale;
                ondergrond.z = a;
                onder.transform.localScale = ondergrond;
                canrender = false;
                mudTrigger.GetComponent<Mudcreate>().snow=false;
            }

            // Theme for counter 3 uses the Ice textures. It sets Mudcreate.snow and clears
            // dessert, so arriving from group 4 in either direction leaves only snow set.
            if (counter == 3 && canrender == true)
            {
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("IceOnder");
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl4");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("platformIce");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash4");
                onder.renderer.material.mainTextureScale = new Vector2(3f, 1f);
                float a = .25f;
                Vector3 ondergrond = onder.transform.localScale;
                ondergrond.z = a;
                onder.transform.localScale = ondergrond;
                canrender = false;
                mudTrigger.GetComponent<Mudcreate>().snow=true;
                mudTrigger.GetComponent<Mudcreate>().dessert=false;
            }

            // Theme for counter 4 swaps textures and Mudcreate flags but leaves the strip's
            // texture tiling and z scale alone. Arriving from group 3 keeps (3, 1) and 0.25, for
            // example. bottem is retextured last, after canrender is cleared, which is fine
            // because the block finishes within the same frame.
            if (counter == 4 && canrender == true)
            {
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl5");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("platformDessert");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash5");
                canrender = false;
                mudTrigger.GetComponent<Mudcreate>().snow=false;
                mudTrigger.GetComponent<Mudcreate>().dessert=true;
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("DessertOnder");
            }

            // Theme for counter 5 clears both dessert and moon, whether the move came from group 4
            // or from group 6. The texture scale and z are still inherited from an earlier theme.
            if (counter == 5 && canrender == true)
            {
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl6");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash6");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("platformGrot");
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("onder");
                mudTrigger.GetComponent<Mudcreate>().dessert=false;
                mudTrigger.GetComponent<Mudcreate>().moon=false;
                canrender = false;
            }
            // Theme for counter 6 gives both ground objects the transparrent texture and sets
            // Mudcreate.moon. Only theme 5 clears that flag again.
            if (counter == 6 && canrender == true)
            {
                bubbels.renderer.material.mainTexture = (Texture)Resources.Load("lvl7");
                background.renderer.material.mainTexture = (Texture)Resources.Load("bgsplash7");
                onder.renderer.material.mainTexture = (Texture)Resources.Load("transparrent");
                bottem.renderer.material.mainTexture = (Texture)Resources.Load("transparrent");
                mudTrigger.GetComponent<Mudcreate>().moon=true;
                canrender = false;
            }

            // Both direction blocks below run in the same frame if swipeLinks and swipeRechts are
            // both raised, and each adds to speed.
            if (canswipe == true)
            {

                // With counter n from 0 to 5, group n moves right toward x = -7.5 and group n + 1
                // moves right toward x = 30. Both positions are forced to y = 8 and z = 1. A
                // counter of 6 has no branch here, so nothing moves in this direction for it.
                if (swipeLinks == true)
                {

                    if (counter == 0)
                    {

                        // The step grows by 1 each frame. Starting from speed 1, the groups move
                        // 2, 3, 4 and so on. The group heading to 30 from -7.5 has 37.5 to cover:
                        // 2 + 3 + ... + 8 = 35 falls short, and the next frame's 9 overshoots to
                        // 44, so the clamp catches it on the eighth frame.
                        speed += 1;
                        objectAkkerbouw.transform.position = new Vector3(objectAkkerbouw.transform.position.x + speed, 8, 1);
                        objectCity.transform.position = new Vector3(objectCity.transform.position.x + speed, 8, 1);

                        // The clamps run on every frame after arrival too, so the groups stay
                        // pinned while swipeLinks remains raised. aan0 drops as soon as either
                        // group of this pair reaches its limit.
                        if (objectAkkerbouw.transform.position.x > -7.5f)
                        {
                            objectAkkerbouw.transform.position = new Vector3(-7.5f, 8, 1);
							aan0 = false;					
                        }
                        if (objectCity.transform.position.x > 30)
                        {
                            objectCity.transform.position = new Vector3(30, 8, 1);
							aan0 = false;					
                        }
                    }

                    // This is the same pattern for the next pair: City comes in to -7.5 and Jungle
                    // leaves to 30, clearing aan1.
                    if (counter == 1)
                    {
                        speed += 1;
                        objectCity.transform.position = new Vector3(objectCity.transform.position.x + speed, 8, 1);
                        objectJungle.transform.position = new Vector3(objectJungle.transform.position.x + speed, 8, 1);
                        if (objectCity.transform.position.x > -7.5f)
                        {
                            objectCity.transform.position = new Vector3(-7.5f, 8, 1);
							aan1 = false;						
                        }
                        if (objectJungle.transform.position.x > 30)
                        {
                            objectJungle.transform.position = new Vector3(30, 8, 1);
							aan1 = false;						
                        }
                    }

                    // Jungle settles at -7.5 while Ice is pushed out to 30, and aan2 is cleared.
                    if (counter == 2)
                    {
                        speed += 1;
                        objectJungle.transform.position = new Vector3(objectJungle.transform.position.x + speed, 8, 1);
                        objectIce.transform.position = new Vector3(objectIce.transform.position.x + speed, 8, 1);
                        if (objectJungle.transform.position.x > -7.5f)
                        {
                            objectJungle.transform.position = new Vector3(-7.5f, 8, 1);
							aan2 = false;							
                        }
                        if (objectIce.transform.position.x > 30)
                        {
                            objectIce.transform.position = new Vector3(30, 8, 1);
							aan2 = false;							
                        }
                    }

                    // Ice settles at -7.5 while Dessert is pushed out to 30, and aan3 is cleared.
                    if (counter == 3)
                    {
                        speed += 1;
                        objectIce.transform.position = new Vector3(objectIce.transform.position.x + speed, 8, 1);
                        objectDessert.transform.position = new Vector3(objectDessert.transform.position.x + speed, 8, 1);

                        if (objectIce.transform.position.x > -7.5f)
						{
                            objectIce.transform.position = new Vector3(-7.5f,8,1);
							aan3 = false;							
                        }

                        if (objectDessert.transform.position.x > 30)
                        {
                            objectDessert.transform.position = new Vector3(30, 8, 1);
							aan3 = false;							
                        }
                    }

                    // Dessert settles at -7.5 while Extra 1 is pushed out to 30, and aan4 is
                    // cleared.
                    if (counter == 4)
                    {
                        speed += 1;
                        objectDessert.transform.position = new Vector3(objectDessert.transform.position.x + speed, 8, 1);
                        objectExtra1.transform.position = new Vector3(objectExtra1.transform.position.x + speed, 8, 1);
                        if (objectDessert.transform.position.x > -7.5f)
						{
                            objectDessert.transform.position = new Vector3(-7.5f,8,1);
							aan4 = false;							
                        }
                        if (objectExtra1.transform.position.x > 30)
                        {
                            objectExtra1.transform.position = new Vector3(30, 8, 1);
							aan4 = false;							
                        }
                    }

                    // Extra 1 settles at -7.5 while Extra 2 is pushed out to 30, and aan5 is
                    // cleared. This is the highest counter this direction handles.
                    if (counter == 5)
                    {
                        speed += 1;
                        objectExtra1.transform.position = new Vector3(objectExtra1.transform.position.x + speed, 8, 1);
                        objectExtra2.transform.position = new Vector3(objectExtra2.transform.position.x + speed, 8, 1);
                        if (objectExtra1.transform.position.x > -7.5f)
                        {
                            objectExtra1.transform.position = new Vector3(-7.5f, 8, 1);
							aan5 = false;							
                        }
                        if (objectExtra2.transform.position.x > 30)
                        {
                            objectExtra2.transform.position = new Vector3(30, 8, 1);
							aan5 = false;							
                        }
                    }

                    // A counter below 0 makes only the Levels group bounce at the left end. For
                    // example, starting at -7.5 with speed 0, the speed climbs by 0.3 per frame: x
                    // goes -7.2, -6.6, -5.7, -4.5, -3.0. Past -4 the speed flips from 1.5 to
                    // -2.25. The group then returns through -4.95, -6.6 and -7.95, where it snaps
                    // to -7.5 and counter becomes 0.
                    if (counter < 0)
                    {
                        speed += .3f;
                        objectAkkerbouw.transform.position = new Vector3(objectAkkerbouw.transform.position.x + speed, 8, 1);
                        // Multiplying by -1.5 both reverses and enlarges the step, so the return
                        // trip starts faster than the outward one. The +0.3 per frame then slowly
                        // reduces that negative speed.
                        if (objectAkkerbouw.transform.position.x > -4) speed *= -1.5f;
                        if (objectAkkerbouw.transform.position.x < -7.5f)
                        {
                            objectAkkerbouw.transform.position = new Vector3(-7.5f, 8, 1);
                            // The counter == 0 branch sits above this one, so it first runs on the
                            // next frame if swipeLinks is still raised. It starts from the
                            // negative speed the bounce left behind.
                            counter = 0;
                        }
                    }

                }

                // With counter n from 1 to 6, group n - 1 moves left toward x = -40 and group n
                // moves left toward x = -7.5. This mirrors the swipeLinks branch, and aanN is
                // cleared at either clamp.
                if (swipeRechts == true)
                {

                    // Levels leaves to -40 while City settles at -7.5, and aan1 is cleared.
                    // Counter 0 has no branch in this direction.
                    if (counter == 1)
                    {
                        speed += 1;
                        objectAkkerbouw.transform.position = new Vector3(objectAkkerbouw.transform.position.x - speed, 8, 1);
                        objectCity.transform.position = new Vector3(objectCity.transform.position.x - speed, 8, 1);
                        if (objectAkkerbouw.transform.position.x < -40)
                        {
                            objectAkkerbouw.transform.position = new Vector3(-40, 8, 1);
							aan1 = false;	
                        }
                        if (objectCity.transform.position.x < -7.5f)
                        {
                            objectCity.transform.position = new Vector3(-7.5f, 8, 1);
							aan1 = false;	
                        }
                    }

                    // City leaves to -40 while Jungle settles at -7.5, and aan2 is cleared.
                    if (counter == 2)
                    {
                        speed += 1;
                        objectCity.transform.position = new Vector3(objectCity.transform.position.x - speed, 8, 1);
                        objectJungle.transform.position = new Vector3(objectJungle.transform.position.x - speed, 8, 1);
                        if (objectCity.transform.position.x < -40)
                        {
                            objectCity.transform.position = new Vector3(-40, 8, 1);
							aan2 = false;	
                        }
                        if (objectJungle.transform.position.x < -7.5f)
                        {
                            objectJungle.transform.position = new Vector3(-7.5f, 8, 1);
							aan2 = false;	
                        }
                    }

                    // Jungle leaves to -40 while Ice settles at -7.5, and aan3 is cleared.
                    if (counter == 3)
                    {
                        speed += 1;
                        objectJungle.transform.position = new Vector3(objectJungle.transform.position.x - speed, 8, 1);
                        objectIce.transform.position = new Vector3(objectIce.transform.position.x - speed, 8, 1);
                        if (objectJungle.transform.position.x < -40)
                        {
                            objectJungle.transform.position = new Vector3(-40, 8, 1);
							aan3 = false;	
                        }
                        if (objectIce.transform.position.x < -7.5f)
                        {
                            objectIce.transform.position = new Vector3(-7.5f, 8, 1);
							aan3 = false;	
                        }
                    }

                    // Ice leaves to -40 while Dessert settles at -7.5, and aan4 is cleared.
                    if (counter == 4)
                    {
                        speed += 1;
                        objectIce.transform.position = new Vector3(objectIce.transform.position.x - speed, 8, 1);
                        objectDessert.transform.position = new Vector3(objectDessert.transform.position.x - speed, 8, 1);
                        if (objectIce.transform.position.x < -40)
                        {
                            objectIce.transform.position = new Vector3(-40, 8, 1);
							aan4 = false;	
                        }
                        if (objectDessert.transform.position.x < -7.5f)
                        {
                            objectDessert.transform.position = new Vector3(-7.5f, 8, 1);
							aan4 = false;	
                        }
                    }
                    // Dessert leaves to -40 while Extra 1 settles at -7.5, and aan5 is cleared.
                    if (counter == 5)
                    {
                        speed += 1;
                        objectDessert.transform.position = new Vector3(objectDessert.transform.position.x - speed, 8, 1);
                        objectExtra1.transform.position = new Vector3(objectExtra1.transform.position.x - speed, 8, 1);
                        if (objectDessert.transform.position.x < -40)
                        {
                            objectDessert.transform.position = new Vector3(-40, 8, 1);
							aan5 = false;	
                        }
                        if (objectExtra1.transform.position.x < -7.5f)
                        {
                            objectExtra1.transform.position = new Vector3(-7.5f, 8, 1);
							aan5 = false;	
                        }
                    }
                    // Extra 1 leaves to -40 while Extra 2 settles at -7.5, and aan6 is cleared.
                    // This is the last group, so there is no further pair.
                    if (counter == 6)
                    {
                        speed += 1;
                        objectExtra1.transform.position = new Vector3(objectExtra1.transform.position.x - speed, 8, 1);
                        objectExtra2.transform.position = new Vector3(objectExtra2.transform.position.x - speed, 8, 1);
                        if (objectExtra1.transform.position.x < -40)
                        {
                            objectExtra1.transform.position = new Vector3(-40, 8, 1);
							aan6 = false;	
                        }
                        if (objectExtra2.transform.position.x < -7.5f)
                        {
                            objectExtra2.transform.position = new Vector3(-7.5f, 8, 1);
							aan6 = false;	
                        }
                    }


                    // A counter above 6 bounces Extra 2 at the right end, mirroring the
                    // counter-below-0 case. For example, from -7.5 with speed 1: the speed becomes
                    // 1.3 and x -8.8, then 1.6 and x -10.4. Below -10 the speed flips to -2.4.
                    // After that come -2.1 with x -8.3, and -1.8 with x -6.5, which snaps to -7.5.
                    if (counter > 6)
                    {
                        speed += .3f;
                        objectExtra2.transform.position = new Vector3(objectExtra2.transform.position.x - speed, 8, 1);
                        if (objectExtra2.transform.position.x < -10) speed *= -1.5f;
                        if (objectExtra2.transform.position.x > -7.5f)
                        {
                            objectExtra2.transform.position = new Vector3(-7.5f, 8, 1);
                            // Setting counter to 6 hands control to the counter == 6 branch above
                            // on later frames while swipeRechts stays raised. That branch keeps
                            // the leftover speed.
                            counter = 6;
                        }
                    }
                }

            }


            // The ray is built from the current mouse position on every non-Escape frame. It is
            // only used when istouch is set.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit = new RaycastHit();
            
            // Clearing the flag before casting means a miss also uses up the request. No second
            // attempt is made on the next frame.
            if (istouch == true)
            {
                istouch = false;
				
                // Physics.Raycast reports only the nearest collider along the ray. hit.transform
                // is the transform owning that collider, so each button field must point at the
                // object that carries the collider. All tests below are independent ifs, so a
                // transform assigned to two fields fires both branches.
                if (Physics.Raycast(ray, out hit))
                {
                    // Undoes the Escape step: the Quit board drops to 100 units below this object,
                    // and cancry is cleared on cl and cr again.
                    if (hit.transform == no)
                    {
                        GameObject neeQuit = GameObject.Find("Quit");
                        Vector3 locationFS = neeQuit.transform.position;
                        locationFS.y = gameObject.transform.position.y - 100;
                        neeQuit.transform.position = locationFS;

                        GameObject cissorL = GameObject.Find("cl");
                        GameObject cissorR = GameObject.Find("cr");
                        cissorL.GetComponent<CryScript>().cancry = false;
                        cissorR.GetComponent<CryScript>().cancry = false;
                    }

                    // Application.Quit ends the player build. The Unity editor ignores it, so this
                    // button does nothing visible there.
                    if (hit.transform == yes)
                    {
                        Application.Quit();
                    }

                    // Only x is changed, moving bought to -60. The earlier purchase had set both x
                    // and y, so the board keeps its last y.
                    if (hit.transform == okb)
                    {
                        Vector3 locationBought = bought.transform.position;
                        locationBought.x = -60;
                        bought.transform.position = locationBought;
                    }
                    

                    // Hides the equiped board the same way, by moving its x to -60.
                    if(hit.transform == oke)
                    {
                        Vector3 locationBought = equiped.transform.position;
                        locationBought.x = -60;
                        equiped.transform.position = locationBought;
                    }

                    // Hides the notenough board the same way, by moving its x to -60.
                    if (hit.transform == okn)
                    {
                        Vector3 locationBought = notenough.transform.position;
                        locationBought.x = -60;
                        notenough.transform.position = locationBought;
                    }

                    // GetFloat returns 0 for a key that was never saved, so a fresh balance fails
                    // every purchase. A balance of 450 passes > 299 and drops to 150. The same 450
                    // would fail buy2's > 499 test and show notenough instead.
                    if (hit.transform == buy1)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 299)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 300);
                            PlayerPrefs.SetFloat("item1", 1);
                            // Buying item n removes the scene object named Item n + 1. Here item1
                            // removes Item2, and item6 removes Item7.
                            GameObject item=GameObject.Find("Item2");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            // Position has to be read, changed and written back because
                            // Transform.position returns a copy. Doing x and then y in two rounds
                            // gives the same result as one round: the board takes this object's x
                            // and y and keeps its own z.
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            // Clears the oneTime flag on kokosGUI's setSterAmountText only when
                            // coins were actually spent. The notenough path below leaves it alone.
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            // If the balance is short, nothing is charged and nothing is
                            // destroyed. Only the notenough board is moved to this object's x and
                            // y.
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // Second tier: a balance of at least 500 in whole coins is needed. It records
                    // item2 and removes Item3.
                    if (hit.transform == buy2)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 499)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 500);
                            PlayerPrefs.SetFloat("item2", 1);
                            GameObject item=GameObject.Find("Item3");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // Third tier: 800 coins. It records item3 and removes Item4.
                    if (hit.transform == buy3)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 799)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 800);
                            PlayerPrefs.SetFloat("item3", 1);
                            GameObject item=GameObject.Find("Item4");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // Fourth tier: 1200 coins. It records item4 and removes Item5.
                    if (hit.transform == buy4)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 1199)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 1200);
                            PlayerPrefs.SetFloat("item4", 1);
                            GameObject item=GameObject.Find("Item5");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // Fifth tier: 1800 coins. It records item5 and removes Item6.
                    if (hit.transform == buy5)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 1799)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 1800);
                            PlayerPrefs.SetFloat("item5", 1);
                            GameObject item=GameObject.Find("Item6");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // Top tier: 2500 coins. It records item6 and removes Item7. As with the
                    // others, the stored balance is read twice, once for the test and once for the
                    // subtraction.
                    if (hit.transform == buy6)
                    {
                        if (PlayerPrefs.GetFloat("coconutAmount") > 2499)
                        {
                            PlayerPrefs.SetFloat("coconutAmount", PlayerPrefs.GetFloat("coconutAmount") - 2500);
                            PlayerPrefs.SetFloat("item6", 1);
                            GameObject item=GameObject.Find("Item7");
                            Destroy(item);
                            Vector3 locationBought = bought.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            bought.transform.position = locationBought;
                            Vector3 locationBoughta = bought.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            bought.transform.position = locationBoughta;
                            kokosGUI.GetComponent<setSterAmountText>().oneTime = false;
                        }

                        else
                        {
                            Vector3 locationBought = notenough.transform.position;
                            locationBought.x = this.gameObject.transform.position.x;
                            notenough.transform.position = locationBought;
                            Vector3 locationBoughta = notenough.transform.position;
                            locationBoughta.y = this.gameObject.transform.position.y;
                            notenough.transform.position = locationBoughta;
                        }
                    }

                    // equip1 stores parachute 0, which is also what GetFloat returns when
                    // parachute was never saved. The equiped board is then moved to this object's
                    // x and y.
                    if (hit.transform == equip1)
                    {
                        PlayerPrefs.SetFloat("parachute",0);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    // equip2 to equip7 repeat this step with parachute values 1 to 6. The value is
                    // one less than the button's number.
                    if (hit.transform == equip2)
                    {
                        PlayerPrefs.SetFloat("parachute", 1);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    if (hit.transform == equip3)
                    {
                        PlayerPrefs.SetFloat("parachute", 2);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    if (hit.transform == equip4)
                    {
                        PlayerPrefs.SetFloat("parachute", 3);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    if (hit.transform == equip5)
                    {
                        PlayerPrefs.SetFloat("parachute", 4);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    if (hit.transform == equip6)
                    {
                        PlayerPrefs.SetFloat("parachute", 5);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    if (hit.transform == equip7)
                    {
                        PlayerPrefs.SetFloat("parachute", 6);
                        Vector3 locationParachute = equiped.transform.position;
                        locationParachute.x = this.gameObject.transform.position.x;
                        equiped.transform.position = locationParachute;
                        Vector3 locationParachutea = equiped.transform.position;
                        locationParachutea.y = this.gameObject.transform.position.y;
                        equiped.transform.position = locationParachutea;
                    }

                    // Audio.Start spawns level music only when Music reads 0, so this button turns
                    // music on. Because GetFloat defaults to 0, music is also on before either
                    // button is ever pressed.
                    if (hit.transform == bgmAan)
                    {
                        bgmAan.renderer.material.mainTexture = (Texture)Resources.Load("groen");
                        bgmUit.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
                        PlayerPrefs.SetFloat("Music", 0);
                    }

                    // Writing 1 makes Audio.Start skip the music prefab. Audio reads the
                    // preference only in Start, so the change takes effect in the next scene that
                    // starts an Audio component.
                    if (hit.transform == bgmUit)
                    {
                        bgmAan.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
                        bgmUit.renderer.material.mainTexture = (Texture)Resources.Load("rood");
                        PlayerPrefs.SetFloat("Music", 1);
                    }

                    // Audio.Start mutes effects only when SoundEffects reads 1, so writing 0 here
                    // leaves them playing.
                    if (hit.transform == seAan)
                    {
                        seAan.renderer.material.mainTexture = (Texture)Resources.Load("groen");
                        seUit.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
                        PlayerPrefs.SetFloat("SoundEffects", 0);
                    }

                    // Writing 1 makes Audio.Start set audiouit, which blocks every effect in its
                    // Update for that scene.
                    if (hit.transform == seUit)
                    {
                        seAan.renderer.material.mainTexture = (Texture)Resources.Load("grijsrondje");
                        seUit.renderer.material.mainTexture = (Texture)Resources.Load("rood");
                        PlayerPrefs.SetFloat("SoundEffects", 1);
                    }

                    // Despite the local variable names, this raises menuAchievements to 7.358931
                    // and drops menuOptions and menuStore to -20.
                    if (hit.transform == menu1)
                    {
                        Vector3 locOption = menuAchievements.transform.position;
                        locOption.y = 7.358931f;
                        menuAchievements.transform.position = locOption;
                        Vector3 locAchieve = menuOptions.transform.position;
                        locAchieve.y = -20f;
                        menuOptions.transform.position = locAchieve;
                        Vector3 locStore = menuStore.transform.position;
                        locStore.y = -20f;
                        menuStore.transform.position = locStore;
                    }

                    // Opens the Facebook page only while hitFace is clear, then latches it. It
                    // shares that latch with the facebook button, so pressing either one blocks
                    // both until ok is clicked.
                    if (hit.transform == menu2)
                    {
                        if (!hitFace)
                        {
                            Application.OpenURL("https://www.facebook.com/pages/Norvatia/000000000000000");
                            print("clicked on facebooklink");
                            hitFace = true;
                        }
                    }

                    // Opens the Twitter page under the hitTwit latch, which it shares with the
                    // twitter button.
                    if (hit.transform == menu3)
                    {
                        if (!hitTwit)
                        {
                            Application.OpenURL("https://twitter.com/norvatia");
                            print("clicked on twitterlink");
                            hitTwit = true;
                        }
                    }

                    // Raises menuOptions to the visible height and drops menuAchievements and
                    // menuStore.
                    if (hit.transform == menu4)
                    {
                        Vector3 locOption = menuOptions.transform.position;
                        locOption.y = 7.358931f;
                        menuOptions.transform.position = locOption;

                        Vector3 locAchieve = menuAchievements.transform.position;
                        locAchieve.y = -20f;
                        menuAchievements.transform.position = locAchieve;

                        Vector3 locStore = menuStore.transform.position;
                        locStore.y = -20f;
                        menuStore.transform.position = locStore;
                    }

                    // Raises menuStore and drops the other two panels. Again, locOption and
                    // locStore hold the panels opposite to their names.
                    if (hit.transform == menu5)
                    {
                        Vector3 locOption = menuStore.transform.position;
                        locOption.y = 7.358931f;
                        menuStore.transform.position = locOption;

                        Vector3 locAchieve = menuAchievements.transform.position;
                        locAchieve.y = -20f;
                        menuAchievements.transform.position = locAchieve;

                        Vector3 locStore = menuOptions.transform.position;
                        locStore.y = -20f;
                        menuOptions.transform.position = locStore;
                    }

                    // Sets terug on the GuiMenuButton found on MenuKnopGUI. Then all three panels
                    // are sent to y = -20, so none of them stays raised.
                    if(hit.transform == menuterug)
                    {
                        GameObject menuKnop = GameObject.Find("MenuKnopGUI");
                        menuKnop.GetComponent<GuiMenuButton>().terug = true;
                        
                        Vector3 locAchieve = menuAchievements.transform.position;
                        locAchieve.y = -20f;
                        menuAchievements.transform.position = locAchieve;
                        Vector3 locStore = menuOptions.transform.position;
                        locStore.y = -20f;
                        menuOptions.transform.position = locStore;
                        Vector3 locStoreStore = menuStore.transform.position;
                        locStoreStore.y = -20f;
                        menuStore.transform.position = locStoreStore;

                      
                    }

                    // Moves ComingSoonBoard to 40 units below this object and to this object's x,
                    // opposite to the D1 click that shows it. It also clears all three link
                    // latches, so each external page can be opened once more.
                    if (hit.transform == ok)
                    {
                        GameObject BoardOk = GameObject.Find("ComingSoonBoard");
                        Vector3 locMenu = BoardOk.transform.position;
                        locMenu.y = gameObject.transform.position.y - 40;
                        BoardOk.transform.position = locMenu;
                        Vector3 locMenu2 = BoardOk.transform.position;
                        locMenu2.x = gameObject.transform.position.x;
                        BoardOk.transform.position = locMenu2;

                        hitTwit = false;
                        hitFace = false;
                        hitAbout = false;
                    }

                    // This is the same Twitter link as menu3, guarded by the same latch.
                    if(hit.transform==twitter)
                    {
                        if (!hitTwit)
                        {
                            Application.OpenURL("https://twitter.com/norvatia");
                            print("clicked on twitterlink");
                            hitTwit = true;
                        }

                    }
                    // This is the same Facebook link as menu2, guarded by the same latch.
                    if(hit.transform==facebook)
                    {
                        
                        if (!hitFace)
                        {
                            Application.OpenURL("https://www.facebook.com/pages/Norvatia/000000000000000");
                            print("clicked on facebooklink");
                            hitFace = true;
                        }

                    }

                    // Opens the about page once, guarded by hitAbout. Like the other latches, only
                    // ok resets it.
                    if(hit.transform==about)
                    {
                        if (!hitAbout)
                        {
                            Application.OpenURL("http://www.norvatia.example");
                            print("clicked on aboutlink");
                            hitAbout = true;
                        }
                    }

					// The loading screen is moved onto this object's x and y before the scene
					// load. The same steps are repeated for every level button that loads a scene.
					if(hit.transform == Z1)
                    {
						print("Level1");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						// Level 1 of this group loads the verhaal1 scene instead of a numbered Zoo
						// scene. The numbered pattern starts at Z2.
						Application.LoadLevel("verhaal1");
					}
					
					// From Z2 on, the button number maps directly to the scene name: Z2 loads
					// Zoo2, up to Z18 loading Zoo18.
					if(hit.transform == Z2)
                    {
						print("Level2");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo2");
					}
					
					if(hit.transform == Z3)
                    {
						print("Level3");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo3");
					}
					
					if(hit.transform == Z4)
                    {
						print("Level4");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo4");
					}
					
					if(hit.transform == Z5)
                    {
						print("Level5");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo5");
					}
					
					if(hit.transform == Z6)
                    {
						print("Level6");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo6");
					}
					
					if(hit.transform == Z7)
                    {
						print("Level7");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo7");
					}
					
					if(hit.transform == Z8)
                    {
						print("Level8");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo8");
					}
					
					if(hit.transform == Z9)
                    {
						print("Level9");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo9");
					}
					
					if(hit.transform == Z10)
                    {
						print("Level10");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo10");
					}
					
					if(hit.transform == Z11)
                    {
						print("Level11");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo11");
					}
					
					if(hit.transform == Z12)
                    {
						print("Level12");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo12");
					}
					
					if(hit.transform == Z13)
                    {
						print("Level13");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo13");
					}
					
					if(hit.transform == Z14)
                    {
						print("Level14");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo14");
					}
					
					if(hit.transform == Z15)
                    {
						print("Level15");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo15");
					}
					
					if(hit.transform == Z16)
                    {
						print("Level16");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo16");
					}
					
					if(hit.transform == Z17)
                    {
						print("Level17");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo17");
					}
					
					if(hit.transform == Z18)
                    {
						print("Level18");
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("Zoo18");
					}
					
					// The City set starts with verhaal2. Its log line is printed after LoadLevel,
					// and the order has no effect because print only writes to the log.
					if(hit.transform == C1)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("verhaal2");
						print("Level1");
					}
					
					// C2 to C18 load City2 to City18 by the same number mapping as the Z buttons.
					if(hit.transform == C2)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City2");
						print("Level2");
					}
					
					if(hit.transform == C3)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City3");
						print("Level3");
					}
					
					if(hit.transform == C4)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City4");
						print("Level4");
					}
					
					if(hit.transform == C5)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City5");
						print("Level5");
					}
					
					if(hit.transform == C6)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City6");
						print("Level6");
					}
					
					if(hit.transform == C7)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City7");
						print("Level7");
					}
					
					if(hit.transform == C8)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City8");
						print("Level8");
					}
					
					if(hit.transform == C9)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City9");
						print("Level9");
					}
					
					if(hit.transform == C10)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City10");
						print("Level10");
					}
					
					if(hit.transform == C11)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City11");
						print("Level11");
					}
					
					if(hit.transform == C12)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City12");
						print("Level12");
					}
					
					if(hit.transform == C13)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City13");
						print("Level13");
					}
					
					if(hit.transform == C14)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City14");
						print("Level14");
					}
					
					if(hit.transform == C15)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City15");
						print("Level15");
					}
					
					if(hit.transform == C16)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City16");
						print("Level16");
					}
					
					if(hit.transform == C17)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City17");
						print("Level17");
					}
					
					if(hit.transform == C18)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;
						Application.LoadLevel("City18");
						print("Level18");
					}
					
					// J1 loads verhaal3 and, unlike the other first buttons, prints nothing.
					if(hit.transform == J1)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2;  
						Application.LoadLevel("verhaal3");
					}
					
					// J2 to J18 load Jungle2 to Jungle18 and print the matching level label.
					if(hit.transform == J2)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle2");
						print("Level2");
					}
					
					if(hit.transform == J3)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle3");
						print("Level3");
					}
					
					if(hit.transform == J4)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle4");
						print("Level4");
					}
					
					if(hit.transform == J5)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle5");
						print("Level5");
					}
					
					if(hit.transform == J6)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle6");
						print("Level6");
					}
					
					if(hit.transform == J7)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle7");
						print("Level7");
					}
					
					if(hit.transform == J8)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle8");
						print("Level8");
					}
					
					if(hit.transform == J9)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle9");
						print("Level9");
					}
					
					if(hit.transform == J10)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle10");
						print("Level10");
					}
					
					if(hit.transform == J11)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle11");
						print("Level11");
					}
					
					if(hit.transform == J12)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle12");
						print("Level12");
					}
					
					if(hit.transform == J13)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle13");
						print("Level13");
					}
					
					if(hit.transform == J14)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle14");
						print("Level14");
					}
					
					if(hit.transform == J15)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle15");
						print("Level15");
					}
					
					if(hit.transform == J16)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle16");
						print("Level16");
					}
					
					if(hit.transform == J17)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle17");
						print("Level17");
					}
					
					if(hit.transform == J18)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Jungle18");
						print("Level18");
					}
					
					// I1 loads verhaal4. The printed labels in this group don't follow the button
					// number, for example Level18 here. They only go to the log and play no part
					// in which scene loads.
					if(hit.transform == I1)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("verhaal4");
						print("Level18");
					}
					
					// I2 to I18 load Ice2 to Ice18. Only LoadLevel's argument decides which scene
					// opens.
					if(hit.transform == I2)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice2");
						print("Level18");
					}
					
					if(hit.transform == I3)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice3");
						print("Level18");
					}
					
					if(hit.transform == I4)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice4");
						print("Level18");
					}
					
					if(hit.transform == I5)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice5");
						print("Level18");
					}
					
					if(hit.transform == I6)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice6");
						print("Level6");
					}
					
					if(hit.transform == I7)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice7");
						print("Level7");
					}
					
					if(hit.transform == I8)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice8");
						print("Level8");
					}
					
					if(hit.transform == I9)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice9");
						print("Level9");
					}
					
					if(hit.transform == I10)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice10");
						print("Level10");
					}
					
					if(hit.transform == I11)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice11");
						print("Level11");
					}
					
					if(hit.transform == I12)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice12");
						print("Level12");
					}
					
					if(hit.transform == I13)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice13");
						print("Level13");
					}
					
					if(hit.transform == I14)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice14");
						print("Level14");
					}
					
					if(hit.transform == I15)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice15");
						print("Level15");
					}
					
					if(hit.transform == I16)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice16");
						print("Level16");
					}
					
					if(hit.transform == I17)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice17");
						print("Level17");
					}
					
					if(hit.transform == I18)
                    {
                        Vector3 locLoc = theLoadingScreen.transform.position;
                        locLoc.x = gameObject.transform.position.x;
                        theLoadingScreen.transform.position = locLoc;
                        Vector3 locLoc2 = theLoadingScreen.transform.position;
                        locLoc2.y = gameObject.transform.position.y;
                        theLoadingScreen.transform.position = locLoc2; 
						Application.LoadLevel("Ice18");
						print("Level18");
					}
					
					// Instead of loading a scene, D1 brings ComingSoonBoard to this object's y and
					// x. A later click on ok moves it 40 units below again.
					if(hit.transform == D1)
                    {
                        GameObject BoardOk = GameObject.Find("ComingSoonBoard");
                        Vector3 locMenu = BoardOk.transform.position;
                        locMenu.y = gameObject.transform.position.y;
                        BoardOk.transform.position = locMenu;
                        Vector3 locMenu2 = BoardOk.transform.position;
                        locMenu2.x = gameObject.transform.position.x;
                        BoardOk.transform.position = locMenu2;
						print("Level1");
					}
					
					// D2 to D18 only log their level label. No board moves and no scene loads.
					if(hit.transform == D2)
						print("Level2");
					
					if(hit.transform == D3)
						print("Level3");
					
					if(hit.transform == D4)
						print("Level4");

					if(hit.transform == D5)
						print("Level5");
					
					if(hit.transform == D6)
						print("Level6");
					
					if(hit.transform == D7)
						print("Level7");
					
					if(hit.transform == D8)
						print("Level8");

					if(hit.transform == D9)
						print("Level9");
					
					if(hit.transform == D10)
						print("Level10");
					
					if(hit.transform == D11)
						print("Level11");
					
					if(hit.transform == D12)
						print("Level12");

					if(hit.transform == D13)
						print("Level13");
					
					if(hit.transform == D14)
						print("Level14");
					
					if(hit.transform == D15)
						print("Level15");
					
					if(hit.transform == D16)
						print("Level16");

					if(hit.transform == D17)
						print("Level17");
					
					if(hit.transform == D18)
						print("Level18");
					
					// The E1 set starts here. E11 to E19 log Level1 to Level9 and do nothing else.
					if(hit.transform == E11)
						print("Level1");
					
					if(hit.transform == E12)
						print("Level2");

					if(hit.transform == E13)
						print("Level3");
					
					if(hit.transform == E14)
						print("Level4");
					
					if(hit.transform == E15)
						print("Level5");
					
					if(hit.transform == E16)
						print("Level6");

					if(hit.transform == E17)
						print("Level7");
					
					if(hit.transform == E18)
						print("Level8");
					
					if(hit.transform == E19)
						print("Level9");
					
					// E110 logs Level10, so the digits after E1 give the level number. E110 to
					// E118 cover levels 10 to 18.
					if(hit.transform == E110)
						print("Level10");

					if(hit.transform == E111)
						print("Level11");
					
					if(hit.transform == E112)
						print("Level12");
					
					if(hit.transform == E113)
						print("Level13");
					
					if(hit.transform == E114)
						print("Level14");

					if(hit.transform == E115)
						print("Level15");
					
					if(hit.transform == E116)
						print("Level16");
					
					if(hit.transform == E117)
						print("Level17");
					
					if(hit.transform == E118)
						print("Level18");

					// The E2 set uses the same numbering as E1. Every button in it only writes a
					// log line.
					if(hit.transform == E21)
						print("Level1");
					
					if(hit.transform == E22)
						print("Level2");
					
					if(hit.transform == E23)
						print("Level3");
					
					if(hit.transform == E24)
						print("Level4");

					if(hit.transform == E25)
						print("Level5");
					
					if(hit.transform == E26)
						print("Level6");
					
					if(hit.transform == E27)
						print("Level7");
					
					if(hit.transform == E28)
						print("Level8");

					if(hit.transform == E29)
						print("Level9");
					
					if(hit.transform == E210)
						print("Level10");
					
					if(hit.transform == E211)
						print("Level11");
					
					if(hit.transform == E212)
						print("Level12");

					if(hit.transform == E213)
						print("Level13");
					
					if(hit.transform == E214)
						print("Level14");
					
					if(hit.transform == E215)
						print("Level15");
					
					if(hit.transform == E216)
						print("Level16");

					if(hit.transform == E217)
						print("Level17");
					
					// This is the last test in the chain. Every test runs in turn for the single
					// hit, so a click on any button still goes through all the comparisons above
					// it.
					if(hit.transform == E218)
						print("Level18");
                }
            }
        }
	}
}
