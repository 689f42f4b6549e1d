/*
 * Checks that Boot, with NoAdsBuy already 1, lands on Menu, keeps GameConfigs as GameConfigs.mee,
 * marks the first launch and readies no interstitial.
 */
using UnityEngine;
using Prime31;
using Xunit;

public class StartTests : GameTest {

	[Fact]
	public void BootKeepsGameConfigsAndLoadsMenu () {
		PlayerPrefs.SetInt("NoAdsBuy", 1);
		Boot();
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.NotNull(GameObject.Find("GameConfigs"));
		Assert.Same(GameObject.Find("GameConfigs").GetComponent<GameConfigs>(), GameConfigs.mee);
		Assert.Equal(1, PlayerPrefs.GetInt("isFirstTimeLaunch"));
		Assert.False(AdMobAndroid.isInterstitalReady());
	}
}
