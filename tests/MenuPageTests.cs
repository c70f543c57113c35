/*
 * Checks the menu's page buttons, link buttons and quit dialog by tapping cube buttons one after
 * another. The constructor places the three page targets at y -20 and fills the other LevelSlider
 * button fields by reflection. It also creates a ComingSoonBoard for the scripts to find by name.
 * The tests then check where the pages, the board and the quit dialog end up, and which URLs were
 * opened.
 */
using UnityEngine;
using Xunit;

/// <summary>M8 and M9: the menu's pages, its links and the quit dialog.</summary>
public class MenuPageTests : SceneTest
{
	private readonly MenuScene menu;
	private readonly LevelSlider slider;

	public MenuPageTests()
	{
		menu = new MenuScene();
		menu.swype.cancount = true;
		slider = menu.slider;
		slider.menuAchievements = MenuScene.Button("achievements", 40, -20);
		slider.menuOptions = MenuScene.Button("options", 42, -20);
		slider.menuStore = MenuScene.Button("store", 44, -20);
		string[] buttons = { "menu1", "menu2", "menu3", "menu4", "menu5", "menuterug", "twitter", "facebook", "about", "ok", "yes", "no" };
		for (int i = 0; i < buttons.Length; i++)
			typeof(LevelSlider).GetField(buttons[i]).SetValue(slider, MenuScene.Button(buttons[i], 2 * i, 14));
		new GameObject("ComingSoonBoard");
	}

	[Fact]
	public void M8_the_page_buttons_show_one_page_and_the_back_button_slides_the_menu_away()
	{
		GameObject knop = new GameObject("MenuKnopGUI");
		GuiMenuButton button = knop.AddComponent<GuiMenuButton>();
		button.fireButton = knop.AddComponent<GUITexture>();
		button.fireButton.pixelInset = new Rect(100, 100, 50, 50);
		button.menu = MenuScene.Button("menu", -38, -40);
		button.speed = 2;
		// The point (120, 120) lies inside the pixel inset, which spans 100 to 150 on both axes.
		// The test expects this tap to hide the GUI button and slide the menu.
		MenuScene.Tap(120, 120);
		Assert.False(button.fireButton.enabled);
		Engine.Run(15);
		Assert.Equal(-20, button.menu.position.x);
		Assert.False(button.hit);

		MenuScene.Tap(slider.menu1);
		Assert.Equal(7.358931f, slider.menuAchievements.position.y);
		Assert.Equal(-20, slider.menuOptions.position.y);
		MenuScene.Tap(slider.menu4);
		Assert.Equal(7.358931f, slider.menuOptions.position.y);
		Assert.Equal(-20, slider.menuAchievements.position.y);
		MenuScene.Tap(slider.menu5);
		Assert.Equal(7.358931f, slider.menuStore.position.y);
		Assert.Equal(-20, slider.menuOptions.position.y);

		MenuScene.Tap(slider.menuterug);
		Assert.Equal(-20, slider.menuStore.position.y);
		Engine.Run(15);
		Assert.Equal(-38, button.menu.position.x);
		Assert.True(button.fireButton.enabled);
	}

	[Fact]
	public void M8_each_link_opens_once_until_ok()
	{
		MenuScene.Tap(slider.twitter);
		MenuScene.Tap(slider.menu3);
		MenuScene.Tap(slider.facebook);
		MenuScene.Tap(slider.menu2);
		MenuScene.Tap(slider.about);
		MenuScene.Tap(slider.about);
		// The second tap on about adds nothing, so the list holds each link once, in the order
		// tapped.
		Assert.Equal(new[] { "https://twitter.com/norvatia", "https://www.facebook.com/pages/Norvatia/000000000000000", "http://www.norvatia.example" }, Application.openedURLs);

		MenuScene.Tap(slider.ok);
		Assert.Equal(-32, GameObject.Find("ComingSoonBoard").transform.position.y);
		MenuScene.Tap(slider.menu3);
		MenuScene.Tap(slider.about);
		// After ok the same buttons open their URLs again, so the list grows from 3 to 5 entries.
		Assert.Equal(5, Application.openedURLs.Count);
		Assert.Equal("https://twitter.com/norvatia", Application.openedURLs[3]);
		Assert.Equal("http://www.norvatia.example", Application.openedURLs[4]);
	}

	[Fact]
	public void M9_escape_asks_to_quit_no_closes_the_dialog_and_yes_quits()
	{
		Input.mousePosition = new Vector3(100, 100, 0);
		// The key is held for exactly one frame, so the dialog is opened by a single press.
		Input.SetKey(KeyCode.Escape, true);
		Engine.Step();
		Input.SetKey(KeyCode.Escape, false);
		Assert.Equal(7, GameObject.Find("Quit").transform.position.y);
		Assert.True(GameObject.Find("cl").GetComponent<CryScript>().cancry);
		Assert.True(GameObject.Find("cr").GetComponent<CryScript>().cancry);

		MenuScene.Tap(slider.no);
		Assert.Equal(-92, GameObject.Find("Quit").transform.position.y);
		Assert.False(GameObject.Find("cl").GetComponent<CryScript>().cancry);
		Assert.False(Application.quitRequested);

		MenuScene.Tap(slider.yes);
		Assert.True(Application.quitRequested);
	}
}
