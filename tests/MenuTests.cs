/*
 * Drives the menu, store, level-select, settings and pause screens through the simulated engine
 * and checks the scenes, preferences, ad log lines and positions they leave. Each test builds
 * objects with Make or Lay, advances time with Engine.Step or Engine.Run, then reads Application,
 * PlayerPrefs or the log. The LevelSelection, Settings and PausedLevel helpers step a screen once
 * so its startup has run before the test acts; LevelSelection also fills the locks field.
 */
using System.Collections.Generic;
using System.Reflection;
using Prime31;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest {

	[Fact]
	public void MenuButtonsGoThroughLoadingToTheirScene () {
		Boot();
		// Attaches a Loading component whenever the Loading scene loads, so that scene can carry
		// the run on to Levelselection.
		Engine.sceneLoaded += name => { if (name == "Loading") Make("Loading").AddComponent<Loading>(); };
		Make("Buttons").AddComponent<menubtns>().Play();
		Engine.Run(1f);
		Assert.Equal("Loading", Application.loadedLevelName);
		Engine.Run(1.2f);
		Assert.Equal("Levelselection", Application.loadedLevelName);
	}

	[Fact]
	public void RetryRebuildsTheLevelAndMoreOpensTheDeveloperPage () {
		Boot();
		PlayerPrefs.SetInt("CurrentLevel", 3);
		PlayerPrefs.SetInt("health", 1);
		menubtns buttons = Make("Buttons").AddComponent<menubtns>();
		// With CurrentLevel 3 and health 1, Retry should go through Loading to Level3 and restore
		// health to 3, while More logs an OpenURL line for the developer page.
		buttons.Retry();
		buttons.More();
		Engine.Step();
		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal("Level3", Loading.levelName);
		Assert.Equal(3, PlayerPrefs.GetInt("health"));
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer", log.ToString());
	}

	[Fact]
	public void AdsSkipTheFirstLaunchThenShowTheInterstitialOrTheVideo () {
		Boot();
		// On the first launch the menu logs one show-ad attempt but shows neither ad type.
		Lay<menuanim>();
		Engine.Run(2f);
		Assert.Equal(1, Count("in  Show ad"));
		Assert.Equal(0, Count("ad shows") + Count("interstitial shows"));
		// Win then shows the interstitial and Fail the video ad; the interstitial is only ready
		// again after 60 more seconds.
		Application.LoadLevel("Win");
		Engine.Step();
		Lay<completedanim>();
		Engine.Run(2.5f);
		Assert.Equal(1, Count("AdMob: interstitial shows"));
		Application.LoadLevel("Fail");
		Engine.Step();
		Lay<failanim>();
		Engine.Run(2.5f);
		Assert.Equal(1, Count("Unity Ads: video ad shows"));
		Assert.False(AdMobAndroid.isInterstitalReady());
		Engine.Run(60f);
		Assert.True(AdMobAndroid.isInterstitalReady());
	}

	[Fact]
	public void PurchasesAndOwnedProductsGrantWhatTheyUnlock () {
		// One step after creation the store logs an inventory query with no purchases and two
		// product ids.
		Make("AndroidInApps").AddComponent<AndroidInApps>();
		Engine.Step();
		Assert.Contains("total purchases: 0, total skus: 2", log.ToString());
		// A bought no-ads product sets NoAdsBuy to 1; an owned unlock-levels product found by the
		// query sets TotalLevelsUnlocked to 10.
		RaiseBilling("purchaseSucceededEvent", new GooglePurchase { productId = "com.prisoner.transporter.noads" });
		Assert.Equal(1, PlayerPrefs.GetInt("NoAdsBuy"));
		List<GooglePurchase> owned = new List<GooglePurchase> { new GooglePurchase { productId = "com.prisoner.transporter.unlocklevels" } };
		RaiseBilling("queryInventorySucceededEvent", owned, new List<GoogleSkuInfo>());
		Assert.Equal(10, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
		// With NoAdsBuy set, two ShowAd calls log nothing containing "shows".
		Boot();
		GameConfigs.mee.ShowAd();
		GameConfigs.mee.ShowAd();
		Assert.Equal(0, Count("shows"));
	}

	[Fact]
	public void FailedPurchasesAndRestoreAskForTheInventoryAgain () {
		Make("AndroidInApps").AddComponent<AndroidInApps>();
		Engine.Step();
		menubtns store = Make("Buttons").AddComponent<menubtns>();
		// None of the three grants anything; with the startup query they make four inventory-query
		// lines.
		store.Noads();
		store.AllLevels();
		store.Restore();
		Assert.Equal(4, Count("total purchases"));
		Assert.Equal(0, PlayerPrefs.GetInt("NoAdsBuy"));
		Assert.Equal(0, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	levellocksnew locks;

	/// <summary>
	/// Saves the unlocked count before the components start, then runs 0.6 seconds so the map slide
	/// has settled.
	/// </summary>
	Levelbtns LevelSelection (int unlocked) {
		PlayerPrefs.SetInt("TotalLevelsUnlocked", unlocked);
		Make("Levels");
		locks = Lay<levellocksnew>();
		Levelbtns buttons = Make("Levelbtns").AddComponent<Levelbtns>();
		Engine.Run(0.6f);
		return buttons;
	}

	[Fact]
	public void LevelSelectShowsUnlockedLevelsAndStartsOnlyThose () {
		// Five unlocked: lock 5 hidden, lock 6 shown, map one 1900-unit page left; Level6 loads
		// nothing while Level5 goes through Loading, saves CurrentLevel 5 and resets health to 3.
		Levelbtns buttons = LevelSelection(5);
		Assert.False(locks.Lock5.activeSelf);
		Assert.True(locks.Lock6.activeSelf);
		Assert.Equal(-1900, GameObject.Find("Levels").transform.localPosition.x);
		buttons.Level6();
		Engine.Step();
		Assert.Equal("", Application.loadedLevelName);
		buttons.Level5();
		Engine.Step();
		Assert.Equal("Loading", Application.loadedLevelName);
		Assert.Equal("Level5", Loading.levelName);
		Assert.Equal(5, PlayerPrefs.GetInt("CurrentLevel"));
		Assert.Equal(3, PlayerPrefs.GetInt("health"));
	}

	[Fact]
	public void ArrowsPageTheMapBothWaysWithinItsFourPages () {
		Levelbtns buttons = LevelSelection(1);
		Transform map = GameObject.Find("Levels").transform;
		// Each press moves 1900 units, stopping at -5700, the fourth page, and at 0.
		foreach (float x in new float[] { -1900, -3800, -5700, -5700 }) {
			buttons.RightArrow();
			Engine.Run(0.6f);
			Assert.Equal(x, map.localPosition.x);
		}
		foreach (float x in new float[] { -3800, -1900, 0, 0 }) {
			buttons.LeftArrow();
			Engine.Run(0.6f);
			Assert.Equal(x, map.localPosition.x);
		}
	}

	[Fact]
	public void ReturningFromLevelFourOpensTheSecondPage () {
		// CurrentLevel 4 opens the second page, x -1900.
		PlayerPrefs.SetInt("CurrentLevel", 4);
		Make("Levels");
		Make("NextLevelopen").AddComponent<NextLevelopen>();
		Engine.Run(0.6f);
		Assert.Equal(-1900, GameObject.Find("Levels").transform.localPosition.x);
	}

	[Fact]
	public void SoundSwitchHoldsOnTheNextVisit () {
		// Two distinct sprites let Assert.Same tell which one the button shows.
		Sprite on = new Sprite(), off = new Sprite();
		SoundOnOffCanvas settings = Settings(on, off);
		Image image = settings.Soundon.GetComponent<Image>();
		Assert.Same(on, image.sprite);
		Assert.Equal(1, AudioListener.volume);
		// Muting switches to the off sprite; the saved Sound value Off makes a fresh screen in
		// Menu start off.
		settings.Musicon();
		Assert.Same(off, image.sprite);
		Assert.Equal(0, AudioListener.volume);
		Application.LoadLevel("Menu");
		Engine.Step();
		Assert.Same(off, Settings(on, off).Soundon.GetComponent<Image>().sprite);
		Assert.Equal("Off", PlayerPrefs.GetString("Sound"));
	}

	/// <summary>
	/// Wires the button, its Image and both sprites before the single step, so startup sees them
	/// all.
	/// </summary>
	static SoundOnOffCanvas Settings (Sprite on, Sprite off) {
		SoundOnOffCanvas settings = Make("Canvas").AddComponent<SoundOnOffCanvas>();
		settings.Soundon = Make("Soundon").AddComponent<Button>();
		settings.Soundon.gameObject.AddComponent<Image>();
		settings.onTexture = on;
		settings.OffTexture = off;
		Engine.Step();
		return settings;
	}

	pausemenu PausedLevel () {
		Application.LoadLevel("Level3");
		Engine.Step();
		pausemenu pause = Lay<pausemenu>();
		Engine.Step();
		return pause;
	}

	[Fact]
	public void PauseButtonsPauseRetryAndGoHome () {
		pausemenu pause = PausedLevel();
		// Pause stops time and shows the resume panel; Retry and Home each restore timeScale to 1,
		// and Retry also resets health to 3.
		pause.OnButtonClick("Pause");
		Assert.Equal(0, Time.timeScale);
		Assert.True(pause.ResumeMenuParent.activeSelf);
		PlayerPrefs.SetInt("health", 1);
		pause.OnButtonClick("Retry");
		Engine.Step();
		Assert.Equal("Level3", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(3, PlayerPrefs.GetInt("health"));
		pause = PausedLevel();
		pause.OnButtonClick("Pause");
		pause.OnButtonClick("Home");
		Engine.Step();
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void EscapePausesAndResumes () {
		pausemenu pause = PausedLevel();
		// Escape toggles: the first press stops time and swaps the pause panel for the resume
		// panel, the second reverses both.
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.Equal(0, Time.timeScale);
		Assert.False(pause.Pausemenu.activeSelf);
		Assert.True(pause.ResumeMenuParent.activeSelf);
		Engine.Press(KeyCode.Escape);
		Engine.Step();
		Assert.Equal(1, Time.timeScale);
		Assert.True(pause.Pausemenu.activeSelf);
		Assert.False(pause.ResumeMenuParent.activeSelf);
	}

	[Fact]
	public void ScreensBringTheirItemsInFromTheirOffsets () {
		Boot();
		MonoBehaviour[] screens = { Lay<menuanim>(), Lay<levelselanim>(), Lay<settingsanim>(), Lay<storeanim>(), Lay<completedanim>(), Lay<failanim>() };
		Engine.Step();
		foreach (MonoBehaviour screen in screens) {
			// The cast below assumes every public field each screen declares holds a GameObject.
			foreach (FieldInfo field in screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
				Transform item = ((GameObject)field.GetValue(screen)).transform;
				// After one step menu items have y scale 0 and the others sit at x -1500; four
				// seconds later all are at the origin at scale 1.
				Assert.True(screen is menuanim ? item.localScale.y == 0 : item.position.x == -1500);
			}
		}
		Engine.Run(4f);
		foreach (MonoBehaviour screen in screens) {
			foreach (FieldInfo field in screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)) {
				Transform item = ((GameObject)field.GetValue(screen)).transform;
				Assert.Equal(new Vector3(0, 0, 0), item.position);
				Assert.Equal(new Vector3(1, 1, 1), item.localScale);
			}
		}
	}
}
