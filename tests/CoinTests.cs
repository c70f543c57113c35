using UnityEngine;
using Xunit;

public class CoinTests : SceneTest
{
	[Fact]
	public void L5_a_player_running_into_a_coin_collects_it()
	{
		Cube("ground", 0, -0.5f).transform.localScale = new Vector3(100, 1, 10);
		GameObject graphics = GameObject.CreatePrimitive(PrimitiveType.Cube);
		graphics.AddComponent<Animate_texture>();
		var player = new GameObject("Player") { tag = "Player" };
		player.transform.position = new Vector3(0, 0.65f, -2.6f);
		player.transform.localScale = new Vector3(1, 1.3f, 1);
		player.AddComponent<SidescrollControl>().AT = graphics.transform;
		GameObject coin = Cube("coin", 3, 0.65f, -2.6f, trigger: true);
		coin.AddComponent<CoinCollect>();
		var collected = new GameObject("Coins Collected");
		collected.AddComponent<GUIText>();
		collected.AddComponent<cointext>().trigger = true;

		Engine.Run(60);

		Assert.Equal(1, PlayerPrefs.GetFloat("Coins"));
		Assert.Equal(1, collected.GetComponent<cointext>().amount);
		Assert.Equal("1", collected.guiText.text);
		Assert.True(coin == null);
		Assert.Null(GameObject.Find("coin"));
	}
}
