/*
 * Drives the menu's store and option buttons by tapping them, then checks the floats saved to
 * PlayerPrefs, the coconut label and where the confirmation panels end up. The constructor builds
 * one MenuScene and wires every button its LevelSlider uses, each at its own spot so a tap hits
 * only that button. The buy and equip fields are numbered, so they are set and read back by
 * reflection. Each test taps in a set order and asserts after each step.
 */
using UnityEngine;
using Xunit;

/// <summary>M6 and M7: the store and the options in the menu.</summary>
public class StoreTests : SceneTest
{
	private readonly MenuScene menu;
	private readonly LevelSlider slider;

	public StoreTests()
	{
		menu = new MenuScene();
		menu.swype.cancount = true;
		slider = menu.slider;
		// The coconut label needs both a GUIText and a setSterAmountText marked as coconut; the
		// first test reads "Coconuts: 50" from it after a purchase.
		var coconuts = new GameObject("kokosGUI");
		coconuts.AddComponent<GUIText>();
		coconuts.AddComponent<setSterAmountText>().coconut = true;
		slider.kokosGUI = coconuts.transform;
		// The three panels start off to the side at x -60, and a tap that triggers one moves it to
		// (0, 8, 0). Its ok button sends it back to x -60.
		slider.bought = MenuScene.Button("bought", -60, 30);
		slider.equiped = MenuScene.Button("equiped", -60, 32);
		slider.notenough = MenuScene.Button("notenough", -60, 34);
		slider.okb = MenuScene.Button("okb", 10, 20);
		slider.oke = MenuScene.Button("oke", 12, 20);
		slider.okn = MenuScene.Button("okn", 14, 20);
		// buy1 to buy6 sit at x 2, 4 … 12 on row 12, and equip1 to equip7 sit on row 14, so no two
		// buttons overlap.
		for (int i = 1; i <= 6; i++)
			typeof(LevelSlider).GetField("buy" + i).SetValue(slider, MenuScene.Button("buy" + i, 2 * i, 12));
		for (int i = 1; i <= 7; i++)
			typeof(LevelSlider).GetField("equip" + i).SetValue(slider, MenuScene.Button("equip" + i, 2 * i, 14));
		// Item2 to Item7 exist so the tests can check that buying item n removes Item(n + 1) and
		// that a failed purchase leaves it.
		for (int i = 2; i <= 7; i++)
			MenuScene.Button("Item" + i, 40, 0);
		slider.bgmAan = MenuScene.Button("bgmAan", 2, 16);
		slider.bgmUit = MenuScene.Button("bgmUit", 4, 16);
		slider.seAan = MenuScene.Button("seAan", 6, 16);
		slider.seUit = MenuScene.Button("seUit", 8, 16);
	}

	[Fact]
	public void M6_buying_spends_coconuts_or_shows_notenough_and_equipping_saves_the_parachute()
	{
		// 350 coconuts minus item1's price of 300 leaves the 50 asserted below.
		PlayerPrefs.SetFloat("coconutAmount", 350);
		MenuScene.Tap(slider.buy1);
		Assert.Equal(50, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal(1, PlayerPrefs.GetFloat("item1"));
		Assert.Null(GameObject.Find("Item2"));
		Assert.Equal(new Vector3(0, 8, 0), slider.bought.position);
		Assert.Equal("Coconuts: 50", slider.kokosGUI.guiText.text);
		MenuScene.Tap(slider.okb);
		Assert.Equal(-60, slider.bought.position.x);

		// With only 50 left, buy2 (price 500) must fail: the balance and item2 stay unchanged,
		// Item3 remains, and the notenough panel shows instead of bought.
		MenuScene.Tap(slider.buy2);
		Assert.Equal(50, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal(0, PlayerPrefs.GetFloat("item2"));
		Assert.NotNull(GameObject.Find("Item3"));
		Assert.Equal(new Vector3(0, 8, 0), slider.notenough.position);
		MenuScene.Tap(slider.okn);
		Assert.Equal(-60, slider.notenough.position.x);

		// Equip buttons save their number minus one, so equip3 stores parachute 2.
		MenuScene.Tap(slider.equip3);
		Assert.Equal(2, PlayerPrefs.GetFloat("parachute"));
		Assert.Equal(new Vector3(0, 8, 0), slider.equiped.position);
		MenuScene.Tap(slider.oke);
		Assert.Equal(-60, slider.equiped.position.x);
	}

	[Theory]
	[InlineData(1, 300)]
	[InlineData(2, 500)]
	[InlineData(3, 800)]
	[InlineData(4, 1200)]
	[InlineData(5, 1800)]
	[InlineData(6, 2500)]
	public void M6_each_item_costs_its_price_exactly(int item, float price)
	{
		// Starting with exactly the price means the purchase must succeed and bring the balance to
		// 0, for example 2500 for item 6.
		PlayerPrefs.SetFloat("coconutAmount", price);
		MenuScene.Tap((Transform)typeof(LevelSlider).GetField("buy" + item).GetValue(slider));
		Assert.Equal(0, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal(1, PlayerPrefs.GetFloat("item" + item));
		Assert.Null(GameObject.Find("Item" + (item + 1)));
	}

	[Fact]
	public void M6_each_equip_button_saves_its_parachute()
	{
		// Counting down from 7 makes every tap change the saved value, from 6 for equip7 to 0 for
		// equip1.
		for (int i = 7; i >= 1; i--)
		{
			MenuScene.Tap((Transform)typeof(LevelSlider).GetField("equip" + i).GetValue(slider));
			Assert.Equal(i - 1, PlayerPrefs.GetFloat("parachute"));
		}
	}

	[Fact]
	public void M7_the_options_save_music_and_effects_and_the_level_obeys_them()
	{
		// Each Uit tap saves 1. The tapped button shows the "rood" texture and its partner shows
		// "grijsrondje".
		MenuScene.Tap(slider.bgmUit);
		MenuScene.Tap(slider.seUit);
		Assert.Equal(1, PlayerPrefs.GetFloat("Music"));
		Assert.Equal(1, PlayerPrefs.GetFloat("SoundEffects"));
		Assert.Equal("rood", slider.seUit.renderer.material.mainTexture.name);
		Assert.Equal("grijsrondje", slider.seAan.renderer.material.mainTexture.name);

		// A fresh ZooLevel built after the reset must read the saved options. With smash set, it
		// plays no audio and spawns no clones within 3 frames.
		Engine.Reset();
		var level = new ZooLevel();
		Engine.Step();
		level.loading.GetComponent<Audio>().smash = true;
		Engine.Run(3);
		Assert.True(level.loading.GetComponent<Audio>().audiouit);
		Assert.Empty(AudioSource.played);
		Assert.DoesNotContain(Engine.objects, o => o.name.EndsWith("(Clone)"));
	}

	[Fact]
	public void M7_turning_music_and_effects_back_on_saves_0()
	{
		// Starting both options at 1 makes the Aan taps prove they write 0.
		PlayerPrefs.SetFloat("Music", 1);
		PlayerPrefs.SetFloat("SoundEffects", 1);
		MenuScene.Tap(slider.bgmAan);
		MenuScene.Tap(slider.seAan);
		Assert.Equal(0, PlayerPrefs.GetFloat("Music"));
		Assert.Equal(0, PlayerPrefs.GetFloat("SoundEffects"));
		Assert.Equal("groen", slider.bgmAan.renderer.material.mainTexture.name);
		Assert.Equal("grijsrondje", slider.bgmUit.renderer.material.mainTexture.name);
	}
}
