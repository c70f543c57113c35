/*
 * Builds the whole level once, in the constructor, into the engine's scene list. Program calls
 * Engine.Reset first, so the scene holds only these objects, and no script's Start runs until the
 * first Engine.Step. Scripts reach each other through the fields set here or through the names and
 * tags given. The public fields let the host steer the player and read the counters.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The host's part of a level: builds the zoo's first level in code the way its scene joins the
/// scripts, with the objects, names, tags and inspector fields that the scripts look up.
/// </summary>
public class ZooLevel
{
	public readonly GameObject player;
	public readonly GameObject graphics;
	public readonly GameObject camera;
	public readonly GameObject loading;
	public readonly GameObject finish;
	public readonly GameObject board;
	public readonly GameObject continueButton;
	public readonly GameObject coconutCount;
	public readonly GameObject kokosGUI;
	public readonly GameObject coinsCollected;
	/// <summary>
	/// Sweep removes destroyed objects from the scene but not from these lists, so entries can
	/// still refer to objects that are gone.
	/// </summary>
	public readonly List<GameObject> coins = new List<GameObject>();
	public readonly List<GameObject> coconuts = new List<GameObject>();

	public ZooLevel()
	{
		// The ground spans x -50 to 350 with its top at y 0, under the coins at 10 to 30, the
		// coconuts at 45 to 150 and the finish at 180.
		Cube("ground", new Vector3(150, -0.5f, 0), new Vector3(400, 1, 10));

		player = new GameObject("Player") { tag = "Player" };
		// A height of 1.3 centred at 0.65 puts the player's feet at y 0, on top of the ground.
		player.transform.position = new Vector3(0, 0.65f, -2.6f);
		player.transform.localScale = new Vector3(1, 1.3f, 1);
		graphics = new GameObject("PlayerGraphics") { tag = "playergraphics" };
		graphics.AddComponent<Renderer>();
		graphics.AddComponent<Animate_texture>();
		graphics.AddComponent<FollowTransform>().targetTransform = player.transform;
		SidescrollControl control = player.AddComponent<SidescrollControl>();
		control.AT = graphics.transform;
		control.backwardSpeed = 12;
		control.jumpSpeed = 40;
		SwipeScript swipe = player.AddComponent<SwipeScript>();
		// No CharacterController is added by hand, so this relies on a [RequireComponent] on a
		// script added above; before those calls it would give null.
		swipe.character = player.GetComponent<CharacterController>();
		swipe.comfortZone = 50;
		player.AddComponent<PushObject>().pushPower = 10;
		player.AddComponent<DestroyPlayer>();

		camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(10, 5, -10);
		camera.AddComponent<Camera>();
		camera.AddComponent<SmoothFollow2D>().target = player.transform;
		touchScript touch = camera.AddComponent<touchScript>();
		touch.volgendlevel = "Zoo2";

		var music = new GameObject("ZooAudio");
		music.AddComponent<AudioSource>();
		loading = new GameObject("LoadingScreen");
		loading.transform.position = new Vector3(0, -50, 0);
		loading.AddComponent<Audio>().ZooAudio = music.transform;

		coinsCollected = new GameObject("Coins Collected");
		coinsCollected.AddComponent<GUIText>();
		coinsCollected.AddComponent<cointext>().trigger = true;
		for (int i = 0; i < 5; i++)
		{
			// Coins sit every 5 units from x 10 to 30 at the player's height and depth, so running
			// forward passes through each trigger.
			GameObject coin = Cube("coin" + (i + 1), new Vector3(10 + 5 * i, 0.65f, -2.6f), Vector3.one);
			coin.collider.isTrigger = true;
			coin.AddComponent<CoinCollect>();
			coins.Add(coin);
		}

		kokosGUI = new GameObject("kokosGUI") { tag = "kokosGUI" };
		kokosGUI.AddComponent<kokoscounter>();
		new GameObject("coco").AddComponent<Renderer>();
		for (int i = 0; i < 8; i++)
		{
			// Coconuts hang every 15 units from x 45 to 150. The body on the next line has no
			// gravity, so MoveBodies adds nothing to its zero velocity and the coconut stays put.
			GameObject coconut = Cube("coconut" + (i + 1), new Vector3(45 + 15 * i, 2.6f, -2.6f), Vector3.one);
			coconut.AddComponent<Rigidbody>().useGravity = false;
			coconut.AddComponent<KokusSplash>().splashSound = new AudioClip { name = "splash" };
			coconuts.Add(coconut);
		}

		// The trigger spans y -5 to 15 and z -5 to 5 around x 180, so the player, at z -2.6,
		// crosses it there.
		finish = Cube("texttriggerLevelComplete", new Vector3(180, 5, 0), new Vector3(1, 20, 10));
		finish.collider.isTrigger = true;
		TriggerLevelComplete complete = finish.AddComponent<TriggerLevelComplete>();
		complete.levelsoort = "";
		complete.HuidigLevel = 1;

		board = new GameObject("board") { tag = "board" };
		board.transform.position = new Vector3(190, 30, -4);
		board.AddComponent<Renderer>();
		board.AddComponent<BoardMove>();
		coconutCount = new GameObject("CoconutCount");
		coconutCount.AddComponent<Renderer>();
		coconutCount.AddComponent<AudioSource>();
		coconutCount.AddComponent<CoconutFinishCount>();
		new GameObject("boardStars").AddComponent<Renderer>().gameObject.AddComponent<setStars>();
		for (int i = 1; i <= 3; i++)
			new GameObject("stars" + i).AddComponent<Renderer>().gameObject.AddComponent<GiveStarParticles>();
		continueButton = Cube("Continue", new Vector3(195, 8, -6), Vector3.one);
		touch.boardContinue = continueButton.transform;
		new GameObject("PauseMenu").transform.position = new Vector3(0, -30, 0);
		new GameObject("af").transform.position = new Vector3(0, -40, 0);
	}

	private static GameObject Cube(string name, Vector3 position, Vector3 scale)
	{
		GameObject cube = GameObject.CreatePrimitive(PrimitiveType.Cube);
		cube.name = name;
		cube.transform.position = position;
		cube.transform.localScale = scale;
		return cube;
	}
}
