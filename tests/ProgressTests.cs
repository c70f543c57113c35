/*
 * Checks how the menu shows saved progress. Each test first writes PlayerPrefs, then Menu builds a
 * MenuScene with a SavedLevels object, two counting texts, toggle and check buttons, and named
 * level and lock cubes. Two frames are run so that SavedLevels reads the data. The assertions
 * check the textures the buttons show, which lock and item cubes are gone, the totals written back
 * to PlayerPrefs and the texts.
 */
using UnityEngine;
using Xunit;

/// <summary>M5: the menu's display of progress, SavedLevels and setSterAmountText.</summary>
public class ProgressTests : SceneTest
{
	private SavedLevels saved;

	/// <summary>The menu's progress objects; SavedLevels reads the saved data on its first update.</summary>
	private void Menu()
	{
		new MenuScene();
		saved = new GameObject("Saved").AddComponent<SavedLevels>();
		saved.kokosGUI = Text("kokosGUI", true);
		saved.sterGUI = Text("sterGUI", false);
		saved.bgmAan = MenuScene.Button("bgmAan", 20, 0);
		saved.bgmUit = MenuScene.Button("bgmUit", 22, 0);
		saved.seAan = MenuScene.Button("seAan", 24, 0);
		saved.seUit = MenuScene.Button("seUit", 26, 0);
		saved.check1 = MenuScene.Button("check1", 28, 0);
		saved.check8 = MenuScene.Button("check8", 30, 0);
		// All these cubes share x 40; the assertions look them up by name only.
		for (int level = 1; level <= 18; level++)
			MenuScene.Button("Z" + level, 40, 0);
		foreach (string name in new[] { "ZK2", "ZK3", "ZK4", "Item2", "Item3", "CityLock", "CK1", "E1", "E21" })
			MenuScene.Button(name, 40, 0);
	}

	private static Transform Text(string name, bool coconut)
	{
		var text = new GameObject(name);
		text.AddComponent<GUIText>();
		text.AddComponent<setSterAmountText>().coconut = coconut;
		return text.transform;
	}

	/// <summary>
	/// The null-conditional gives null for a material with no texture instead of throwing.
	/// </summary>
	private static string Shown(string name) => GameObject.Find(name).renderer.material.mainTexture?.name;

	[Fact]
	public void M5_the_menu_shows_toggles_items_stars_locks_and_totals_from_the_saved_data()
	{
		PlayerPrefs.SetFloat("Music", 1);
		PlayerPrefs.SetFloat("item1", 1);
		PlayerPrefs.SetFloat("Stars1", 3);
		PlayerPrefs.SetFloat("Stars2", 2);
		PlayerPrefs.SetFloat("Stars1E1", 2);
		PlayerPrefs.SetFloat("Stars1E2", 3);
		PlayerPrefs.SetFloat("LevelProgress", 3);
		PlayerPrefs.SetFloat("coconutAmount", 40);
		Menu();
		Engine.Run(2);

		Assert.Equal("grijsrondje", Shown("bgmAan"));
		Assert.Equal("rood", Shown("bgmUit"));
		Assert.Equal("groen", Shown("seAan"));
		Assert.Equal("grijsrondje", Shown("seUit"));
		Assert.Null(GameObject.Find("Item2"));
		Assert.NotNull(GameObject.Find("Item3"));
		Assert.Equal("Zstar3", Shown("Z1"));
		Assert.Equal("Zstar2", Shown("Z2"));
		Assert.Equal("E1star2", Shown("E1"));
		Assert.Equal("E2star3", Shown("E21"));
		Assert.Null(GameObject.Find("ZK2"));
		Assert.Null(GameObject.Find("ZK3"));
		Assert.NotNull(GameObject.Find("ZK4"));
		Assert.NotNull(GameObject.Find("CityLock"));
		// The stars 3 + 2 + 2 + 3 add up to 10, which is stored as sterAmount and shown as "Stars:
		// 10".
		Assert.Equal(10, PlayerPrefs.GetFloat("sterAmount"));
		Assert.Equal("Stars: 10", saved.sterGUI.guiText.text);
		Assert.Equal("Coconuts: 40", saved.kokosGUI.guiText.text);
	}

	[Theory]
	[InlineData(2, true)]
	[InlineData(3, false)]
	public void M5_the_city_stays_locked_until_the_star_total_passes_35(float lastStars, bool locked)
	{
		for (int level = 1; level <= 11; level++)
			PlayerPrefs.SetFloat("Stars" + level, 3);
		PlayerPrefs.SetFloat("Stars12", lastStars);
		Menu();
		Engine.Run(2);

		Assert.Equal(locked, GameObject.Find("CityLock") != null);
		Assert.Equal(locked, GameObject.Find("CK1") != null);
	}

	[Fact]
	public void M5_a_finished_or_fully_starred_world_pays_its_bonus_once()
	{
		PlayerPrefs.SetFloat("LevelProgress", 19);
		for (int level = 1; level <= 18; level++)
			PlayerPrefs.SetFloat("Stars" + level, 3);
		Menu();
		Engine.Run(2);
		Assert.Equal("checkGreen", Shown("check1"));
		Assert.Equal("checkGreen", Shown("check8"));
		// The coconut total goes from 0 to 400 on the first menu.
		Assert.Equal(400, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal("Coconuts: 400", saved.kokosGUI.guiText.text);

		// No PlayerPrefs.DeleteAll follows this Reset. The total staying at 400 and check1 still
		// green are what show the bonus is paid only once.
		Engine.Reset();
		Menu();
		Engine.Run(2);
		Assert.Equal(400, PlayerPrefs.GetFloat("coconutAmount"));
		Assert.Equal("checkGreen", Shown("check1"));
	}
}
