using System;
using System.IO;
using System.Reflection;
using Prime31;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time, each on a fresh engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest {
	protected StringWriter log = new StringWriter();

	protected GameTest () {
		Engine.Reset();
		// The plug-ins' static state (event handlers of earlier tests, a ready ad) starts empty.
		foreach (Type type in new[] { typeof(GoogleIABManager), typeof(AdMobAndroid) }) {
			foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic)) field.SetValue(null, null);
		}
		Console.SetOut(log);
	}

	protected static GameObject Make (string name, string tag = "Untagged") {
		return new GameObject(name) { tag = tag };
	}

	// Lays out a script as a scene holds it, each of its GameObject fields set to an object of its own.
	protected static T Lay<T> (string tag = "Untagged") where T : MonoBehaviour, new() {
		T script = Make(typeof(T).Name, tag).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields()) {
			if (field.FieldType == typeof(GameObject)) field.SetValue(script, Make(field.Name));
		}
		return script;
	}

	protected int Count (string text) {
		return log.ToString().Split(text).Length - 1;
	}

	// Boots the game as its first scene does: GameConfigs, then the Menu scene after 0.5 s.
	protected static void Boot () {
		Make("GameConfigs").AddComponent<GameConfigs>();
		Engine.Run(0.6f);
	}

	protected static void RaiseBilling (string eventName, params object[] args) {
		Delegate handlers = (Delegate)typeof(GoogleIABManager).GetField(eventName, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		handlers.DynamicInvoke(args);
	}
}
