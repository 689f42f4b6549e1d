using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest {

	static void Level (int level) {
		PlayerPrefs.SetInt("CurrentLevel", level);
		Application.LoadLevel("Level" + level);
		Engine.Step();
	}

	static TimeManager Timer () {
		TimeManager timer = Make("Timer").AddComponent<TimeManager>();
		timer.TimerText = Make("TimerText").AddComponent<Text>();
		LevelTargetmanager targets = Make("Targets").AddComponent<LevelTargetmanager>();
		targets.CounterText = Make("CounterText").AddComponent<Text>();
		return timer;
	}

	[Fact]
	public void TimerCountsDownAndFailsTheLevelAtZero () {
		Level(1);
		TimeManager timer = Timer();
		Engine.Run(10.5f);
		Assert.Equal("01:59", timer.TimerText.text);
		Engine.Run(119f);
		Assert.Equal("Level1", Application.loadedLevelName);
		Engine.Run(0.6f);
		Assert.Equal("Fail", Application.loadedLevelName);
	}

	[Fact]
	public void TimerRunningOutOnACompletedLevelDoesNotFailIt () {
		Level(4);
		TimeManager timer = Timer();
		Engine.Step();
		Assert.Equal("00:59", timer.TimerText.text);
		LevelTargetmanager.LevelCompleted = true;
		Engine.Run(61f);
		Assert.Equal(0, TimeManager.guiTime);
		Assert.Equal("Level4", Application.loadedLevelName);
	}

	[Fact]
	public void HelpPausesTimerAndInvokesOnLevelOneUntilHelp () {
		Level(1);
		PlayerPrefs.SetInt("health", 1);
		helpnew help = Lay<helpnew>();
		TimeManager timer = Timer();
		Camersaonoff intro = Lay<Camersaonoff>();
		Engine.Run(20f);
		Assert.True(help.help.activeSelf);
		Assert.Equal(3, PlayerPrefs.GetInt("health"));
		Assert.Equal("02:09", timer.TimerText.text);
		Assert.False(intro.camera2.activeSelf);
		help.Help();
		Engine.Run(13f);
		Assert.False(help.help.activeSelf);
		Assert.True(intro.camera2.activeSelf);
		Assert.Equal("01:56", timer.TimerText.text);
	}

	[Fact]
	public void HelpStaysHiddenOnOtherLevels () {
		Level(2);
		helpnew help = Lay<helpnew>();
		Engine.Step();
		Assert.False(help.help.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void CollectingTheLevelsTargetsCompletesIt () {
		Level(1);
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 1);
		controlsonoff controls = Lay<controlsonoff>();
		Arrowgameobjects arrows = Lay<Arrowgameobjects>();
		playerTruckinElements truck = Lay<playerTruckinElements>();
		Timer();
		GameObject player = Make("Truck", "Player");
		GameObject first = Make("Destination", "Destination");
		first.AddComponent<destinationpoint>();
		GameObject second = Make("Destination1", "Destination1");
		second.AddComponent<destinationpoint>();
		Engine.Step();
		Engine.Collide(first, player);
		Assert.False(controls.mobileControls.activeSelf);
		Assert.True(controls.char1.activeSelf);
		Assert.True(arrows.arrow2.activeSelf);
		Engine.Run(3f);
		Assert.True(controls.mobileControls.activeSelf);
		Assert.True(truck.dustbin1.activeSelf);
		Assert.Null(GameObject.Find("Destination"));
		Assert.Equal("1/2", GameObject.Find("CounterText").GetComponent<Text>().text);
		Engine.Collide(second, Make("Ground"));
		Assert.True(controls.mobileControls.activeSelf);
		Assert.True(arrows.arrow2.activeSelf);
		Engine.Collide(second, player);
		Assert.True(arrows.arrow3.activeSelf);
		Engine.Run(1.5f);
		Assert.True(truck.dustbin2.activeSelf);
		Assert.Equal("Level1", Application.loadedLevelName);
		Engine.Run(0.5f);
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	[Fact]
	public void ReplayingAnEarlierLevelUnlocksNothing () {
		Level(4);
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 7);
		Timer();
		Engine.Step();
		LevelTargetmanager.TargetsFinished = 1;
		Engine.Run(1.1f);
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal(7, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	static GameObject Finish (string tag) {
		GameObject finish = Make("Finish", tag);
		finish.AddComponent<LevelFinishTag>();
		return finish;
	}

	[Fact]
	public void LevelOneIntroThenFinishEscortsThePrisonersToWin () {
		Level(1);
		Camersaonoff intro = Lay<Camersaonoff>();
		GameObject finish = Finish("Finish");
		Engine.Run(12.6f);
		Assert.True(intro.camera2.activeSelf);
		Assert.True(intro.charecter1.activeSelf);
		Assert.False(intro.controls.activeSelf);
		Engine.Run(6.5f);
		Assert.Null(GameObject.Find("charecter2"));
		Assert.True(intro.controls.activeSelf);
		Engine.Collide(finish, Make("Truck", "Player"));
		Assert.True(intro.charecter3.activeSelf);
		Assert.True(intro.policewalk2.activeSelf);
		Engine.Run(7.4f);
		Assert.Equal("Level1", Application.loadedLevelName);
		Engine.Run(0.2f);
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal(2, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	[Fact]
	public void LevelTwoBoardsThePrisonersAndThePlaneTakesOff () {
		Level(2);
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 5);
		Level2Controls controls = Lay<Level2Controls>();
		LevelFinishTag finish = Finish("Finish1").GetComponent<LevelFinishTag>();
		finish.plane1move = Make("Plane");
		finish.plane1move.AddComponent<planeanim>().enabled = false;
		Engine.Run(4.5f);
		Assert.True(controls.controls.activeSelf);
		Engine.Collide(finish.gameObject, Make("Truck", "Player"));
		Assert.True(controls.camera2.activeSelf);
		Assert.False(controls.camera1.activeSelf);
		Assert.True(controls.charecter4.activeSelf);
		Engine.Run(5.6f);
		Assert.False(controls.charecter4.activeSelf);
		Assert.False(controls.steps.activeSelf);
		Engine.Run(0.5f);
		Assert.True(finish.plane1move.transform.position.z > 5);
		Engine.Run(0.4f);
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal(5, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	[Fact]
	public void LevelThreeIntroThenFinishTwoWins () {
		Level(3);
		PlayerPrefs.SetInt("TotalLevelsUnlocked", 3);
		Level3controls controls = Lay<Level3controls>();
		GameObject finish = Finish("Finish2");
		Engine.Run(6.5f);
		Assert.Null(GameObject.Find("charecter5"));
		Assert.True(controls.controls.activeSelf);
		Engine.Collide(finish, Make("Truck", "Player"));
		Assert.True(controls.charecter6.activeSelf);
		Engine.Run(7.6f);
		Assert.Equal("Win", Application.loadedLevelName);
		Assert.Equal(4, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
	}

	[Fact]
	public void EachObstacleHitTakesAHeartAndTheThirdFails () {
		Level(5);
		PlayerPrefs.SetInt("health", 3);
		GameObject[] hearts = { Make("Heart1"), Make("Heart2"), Make("Heart3") };
		GameObject player = Make("Truck", "Player");
		GameObject[] obstacles = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			obstacles[i] = Make("Obstacle" + i, "obstacle");
			obstacles[i].AddComponent<Carhitfail>();
		}
		Engine.Step();
		for (int i = 0; i < 3; i++) {
			Engine.Collide(obstacles[i], player);
			Assert.False(hearts[i].activeSelf);
			Engine.Run(0.2f);
			Assert.Equal(i < 2 ? "Level5" : "Fail", Application.loadedLevelName);
			Assert.Equal(i < 2 ? 2 - i : 3, PlayerPrefs.GetInt("health"));
		}
		Assert.Null(GameObject.Find("Obstacle0"));
	}

	// Sets a hazard up in a fresh level, hits it and tells whether Fail loads only after the delay.
	static void FailsAfter (string tag, float delay, bool trigger, System.Action<GameObject> setUp) {
		Level(6);
		PlayerPrefs.SetInt("health", 1);
		GameObject hazard = Make("Hazard", tag);
		setUp(hazard);
		Engine.Step();
		if (trigger) Engine.Trigger(hazard, Make("Truck", "Player"));
		else Engine.Collide(hazard, Make("Truck", "Player"));
		Engine.Run(delay - 0.05f);
		Assert.Equal("Level6", Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("Fail", Application.loadedLevelName);
	}

	[Fact]
	public void EnemiesDashesAndCrashesFailTheLevel () {
		ParticleSystem blast = null, blood = null;
		FailsAfter("obstacle", 0.05f, true, hazard => {
			hazard.AddComponent<Enemynew>();
			Make("Heart1"); Make("Heart2"); Make("Heart3");
			blast = Make("BlastEffect").AddComponent<ParticleSystem>();
		});
		Assert.True(blast.isPlaying);
		Assert.Equal(3, PlayerPrefs.GetInt("health"));
		FailsAfter("Dash", 0.95f, false, hazard => {
			hazard.AddComponent<PlayerDash>();
			blood = Make("BloodParticle").AddComponent<ParticleSystem>();
		});
		Assert.True(blood.isPlaying);
		FailsAfter("PlaneFail", 0.05f, false, hazard => hazard.AddComponent<Levelfailtag>());
		FailsAfter("obstacle", 7.5f, false, hazard => hazard.AddComponent<Cardashfail>());
	}
}
