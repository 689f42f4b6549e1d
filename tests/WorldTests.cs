/*
 * Exercises in-level behaviour: traffic signals and pedestrians, car picking and camera handover,
 * reload on R, spawn placement, looping ambient motion and a point trigger. Each test builds only
 * the objects the behaviour reads, runs the engine for fixed times and asserts positions, active
 * flags or log counts.
 */
using UnityEngine;
using Xunit;

public class WorldTests : GameTest {

	[Fact]
	public void SignalsStopTrafficWhilePedestriansCross () {
		// Each signal tag gets a freshly loaded Level3, since the walkers end somewhere different
		// per tag.
		foreach (string tag in new[] { "Signal", "Signal1", "Signal2" }) {
			Application.LoadLevel("Level3");
			Engine.Step();
			charecteranimsignals walkers = Lay<charecteranimsignals>();
			walkers.Charecter2.AddComponent<Animation>();
			walkers.Charecter3.AddComponent<Animation>();
			GameObject signal = Make(tag, tag);
			signal.AddComponent<SignalLightsOn>();
			Engine.Step();
			// A Player-tagged truck entering turns red on and starts the walk; by 5.4 s green is
			// off, and by 5.6 s red is off while yellow and green are on.
			Engine.Trigger(signal, Make("Truck", "Player"));
			Assert.True(walkers.Redsignal.activeSelf);
			Assert.True(walkers.Charecter2.GetComponent<Animation>().IsPlaying("Walking1"));
			Engine.Run(5.4f);
			Assert.False(walkers.greensignal.activeSelf);
			Engine.Run(0.2f);
			Assert.False(walkers.Redsignal.activeSelf);
			Assert.True(walkers.yellowsignal.activeSelf);
			Assert.True(walkers.greensignal.activeSelf);
			// After 70.5 more seconds the third walker ends at x -55 for Signal, x -175 for
			// Signal1, z -20 for Signal2.
			Engine.Run(70.5f);
			Vector3 crossed = walkers.Charecter3.transform.position;
			Assert.Equal(tag == "Signal" ? -55 : tag == "Signal1" ? -175 : 0, crossed.x);
			Assert.Equal(tag == "Signal2" ? -20 : 0, crossed.z);
		}
	}

	[Fact]
	public void CarPickCyclesTheCarsAndHandsTheChosenOneControl () {
		GameObject main = Make("Main Camera");
		main.AddComponent<Camera>();
		// Starts disabled so Select can be seen turning it on.
		main.AddComponent<RCCCamManager>().enabled = false;
		RCCCarCamera chase = main.AddComponent<RCCCarCamera>();
		RCCCarChange pick = main.AddComponent<RCCCarChange>();
		// Places car1 to car10 100 units apart on x and stores each in the matching field by
		// reflection.
		for (int i = 1; i <= 10; i++) {
			GameObject car = Make("car" + i);
			car.transform.position = new Vector3(100 * i, 0, 0);
			car.AddComponent<RCCCarControllerV2>();
			typeof(RCCCarChange).GetField("car" + i).SetValue(pick, car);
		}
		RCCChildFixedCam fixedCam = Make("FixedCam").AddComponent<RCCChildFixedCam>();
		// Previous from car1 wraps to car10 at x 1000 and Next wraps back to 100; a second Next
		// then Select chooses car2.
		Engine.Click("Previous");
		Engine.Run(3f);
		Assert.Equal(1000, main.transform.position.x, 1);
		Engine.Click("Next");
		Engine.Run(3f);
		Assert.Equal(100, main.transform.position.x, 1);
		Engine.Click("Next");
		Engine.Click("Select");
		Engine.Run(0.1f);
		RCCCarControllerV2 chosen = pick.car2.GetComponent<RCCCarControllerV2>();
		// Only car2 gets control; the chase camera targets it from (200, 2, -6) and the fixed
		// camera faces along (200, 0, 0).
		Assert.True(chosen.canControl);
		Assert.True(chosen.engineRunning);
		Assert.False(pick.car1.GetComponent<RCCCarControllerV2>().canControl);
		Assert.True(main.GetComponent<RCCCamManager>().enabled);
		Assert.Same(pick.car2.transform, chase.playerCar);
		Assert.Equal(new Vector3(200, 2, -6), main.transform.position);
		Assert.Equal(new Vector3(200, 0, 0).normalized, fixedCam.transform.forward);
	}

	[Fact]
	public void RKeyReloadsTheLoadedScene () {
		int loads = 0;
		// Adds the reset component on every Level2 load so the reloaded scene also has it; two
		// loads mean exactly one reload.
		Engine.sceneLoaded += name => { if (name == "Level2") { loads++; Make("Reset").AddComponent<RCCResetScene>(); } };
		Application.LoadLevel("Menu");
		Engine.Step();
		Application.LoadLevel("Level2");
		Engine.Run(0.5f);
		Engine.Press(KeyCode.R);
		Engine.Run(0.5f);
		Assert.Equal("Level2", Application.loadedLevelName);
		Assert.Equal(2, loads);
	}

	[Fact]
	public void SpawnShowsTheLevelAndPutsThePlayerOnItsPoint () {
		for (int level = 1; level <= 2; level++) {
			PlayerPrefs.SetInt("CurrentLevel", level);
			Application.LoadLevel("Level" + level);
			Engine.Step();
			Spawnerpoints spawner = Lay<Spawnerpoints>();
			// Both start inactive so the asserts show which one the spawner enabled.
			spawner.Level1.SetActive(false);
			spawner.Level2.SetActive(false);
			spawner.spawnPoint1 = Make("Point1").transform;
			spawner.spawnPoint1.position = new Vector3(5, 0, 0);
			spawner.spawnPoint2 = Make("Point2").transform;
			spawner.spawnPoint2.position = new Vector3(0, 0, 7);
			Engine.Step();
			Assert.Equal(level == 1, spawner.Level1.activeSelf);
			Assert.Equal(level == 2, spawner.Level2.activeSelf);
			Assert.Equal((level == 1 ? spawner.spawnPoint1 : spawner.spawnPoint2).position, spawner.one.transform.position);
		}
	}

	[Fact]
	public void AmbientMotionPulsesBobsSwaysAndWalks () {
		Transform play = Make("Play").AddComponent<Playbtnanim>().transform;
		arrowanim first = Lay<arrowanim>();
		Transform car = Make("Car").AddComponent<car1rbrotator>().transform;
		GameObject walker = Make("Walker");
		walker.AddComponent<Rigidbody>();
		walker.AddComponent<Charectermove>();
		Engine.Run(1.1f);
		Assert.True(walker.transform.position.z > 0);
		Vector3 low = new Vector3(99, 99, 99), high = -low;
		// Samples 22 seconds at 60 steps each, keeping play-button scale in x, arrow height in y
		// and car x in z of low and high.
		for (int frame = 0; frame < 22 * 60; frame++) {
			Engine.Step();
			low = new Vector3(System.Math.Min(low.x, play.localScale.x), System.Math.Min(low.y, first.transform.position.y), System.Math.Min(low.z, car.position.x));
			high = new Vector3(System.Math.Max(high.x, play.localScale.x), System.Math.Max(high.y, first.transform.position.y), System.Math.Max(high.z, car.position.x));
		}
		// Scale pulses 1.5 to 2, the arrow bobs -3.5 to -3 and the car sways -20 to 20.
		Assert.Equal(new Vector3(1.5f, -3.5f, -20), low);
		Assert.Equal(new Vector3(2, -3, 20), high);
		Assert.True(first.arrow.activeSelf);
		// A second arrowanim hides its arrow while the first keeps its own.
		arrowanim next = Lay<arrowanim>();
		Engine.Step();
		Assert.False(next.arrow.activeSelf);
	}

	[Fact]
	public void PointMeetingItsCameraIsLogged () {
		GameObject point = Make("Point", "Point");
		point.AddComponent<PointTrigger>();
		Engine.Step();
		// Only the PointCam-tagged collider logs the enter line.
		Engine.Collide(point, Make("Camera", "PointCam"));
		Engine.Collide(point, Make("Other"));
		Assert.Equal(1, Count("Point trigger enter"));
	}
}
