// Stand-in for the iTween tweening package (not its code): MoveTo, MoveFrom, ScaleTo and ScaleFrom
// tween position or scale linearly in scaled time, whatever the ease, then send "onComplete".
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	public enum EaseType { spring, easeInOutSine, easeInOutBounce }

	Hashtable args;
	bool scale;
	bool begun;
	float elapsed;
	Vector3 from, to;
	Vector3? back;

	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args) {
		Launch(target, args, false, false);
	}

	public static void MoveFrom (GameObject target, Hashtable args) {
		Launch(target, args, false, true);
	}

	public static void ScaleTo (GameObject target, Hashtable args) {
		Launch(target, args, true, false);
	}

	public static void ScaleFrom (GameObject target, Hashtable args) {
		Launch(target, args, true, true);
	}

	// The From kinds put the object at the given values at once and tween back to where it was.
	static void Launch (GameObject target, Hashtable args, bool scale, bool fromGiven) {
		iTween tween = target.AddComponent<iTween>();
		tween.args = args;
		tween.scale = scale;
		if (fromGiven) {
			tween.back = tween.Value;
			tween.Value = tween.Given(tween.Value);
		}
	}

	Vector3 Value {
		get { return scale ? transform.localScale : transform.position; }
		set { if (scale) transform.localScale = value; else transform.position = value; }
	}

	float Get (string key, float otherwise) {
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	Vector3 Given (Vector3 v) {
		return new Vector3(Get("x", v.x), Get("y", v.y), Get("z", v.z));
	}

	void Update () {
		elapsed += Time.deltaTime;
		float delay = Get("delay", 0);
		float time = Get("time", 1);
		if (elapsed < delay) return;
		if (!begun) {
			begun = true;
			from = Value;
			to = back ?? Given(from);
		}
		float t = time > 0 ? (elapsed - delay) / time : 1;
		Value = Vector3.Lerp(from, to, t);
		if (t >= 1) {
			Destroy(this);
			if (args.ContainsKey("onComplete")) gameObject.SendMessage((string)args["onComplete"]);
		}
	}
}
