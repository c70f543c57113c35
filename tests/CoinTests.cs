/*
 * Checks that a coin is collected in two ways. A ZooLevel's first coin, run into within 45 frames,
 * must add to the saved Coins value and the on-screen count, then disappear. A bare Cointrigger
 * coin must reach a CoinCounter on an object tagged CoinGUI.
 */
using UnityEngine;
using Xunit;

/// <summary>L5: coins.</summary>
public class CoinTests : SceneTest
{
	[Fact]
	public void L5_a_player_running_into_a_coin_collects_it()
	{
		var level = new ZooLevel();
		GameObject coin = level.coins[0];

		Engine.Run(45);

		Assert.Equal(1, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal(1, level.coinsCollected.GetComponent<cointext>().amount);
		Assert.Equal("1", level.coinsCollected.guiText.text);
		Assert.True(coin == null);
		Assert.Null(GameObject.Find("coin1"));
	}

	[Fact]
	public void L5_a_Cointrigger_coin_is_counted_by_the_CoinCounter()
	{
		var level = new ZooLevel();
		// The assertion expects the Cointrigger to reach the counter on this tagged object.
		var gui = new GameObject("CoinGUI") { tag = "CoinGUI" };
		gui.AddComponent<CoinCounter>().gutext = gui.AddComponent<GUIText>();
		GameObject coin = Cube("coin", 5, 0.65f, -2.6f, trigger: true);
		coin.AddComponent<Cointrigger>();

		Engine.Run(30);

		Assert.Equal("Coins:1", gui.guiText.text);
		Assert.True(coin == null);
	}
}
