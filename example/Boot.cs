// The game's boot, hosted as the engine would: the first scene holds GameConfigs and AndroidInApps,
// then a few seconds of frames run, through to the Menu scene.
using System;
using UnityEngine;

class Boot {

	static void Main () {
		Engine.sceneLoaded += name => Console.WriteLine("Scene loaded: " + name);
		new GameObject("GameConfigs").AddComponent<GameConfigs>();
		new GameObject("AndroidInApps").AddComponent<AndroidInApps>();
		Engine.Run(3f);
		Console.WriteLine("Running scene: " + Application.loadedLevelName);
	}
}
