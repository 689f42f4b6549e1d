/*
 * Starts a walking sequence through the charecteranimsignals static instance when the player
 * enters a signal trigger. This object's tag picks the route. Signal and Signal1 move Charecter2
 * and Charecter3 along x to -55 or -175, and Signal2 moves them along z to -20. Each move takes
 * 75.5 s and plays the Walking1 animation, and the red light turns on at entry.
 */
using UnityEngine;

public class SignalLightsOn : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnTriggerEnter(Collider other)
		
	{
		
		if (other.gameObject.tag == "Player") {
				if (this.gameObject.tag == "Signal") {
						Debug.Log ("SignalEnter");
						charecteranimsignals.instance.Redsignal.SetActive (true);
						charecteranimsignals.instance.Charecter2.GetComponent<Animation> ().Play ("Walking1");
						// iTween changes only the axis given in the hash, so the characters keep
						// their other coordinates.
						iTween.MoveTo (charecteranimsignals.instance.Charecter2, iTween.Hash ("x", -55, "time", 75.5f));
						charecteranimsignals.instance.Charecter3.GetComponent<Animation> ().Play ("Walking1");
						iTween.MoveTo (charecteranimsignals.instance.Charecter3, iTween.Hash ("x", -55, "time", 75.5f));
						// SignalExit runs 5.5 s after entry, long before the 75.5 s walk ends, so
						// the lights change while the characters are still moving.
						Invoke ("SignalExit", 5.5f);
				} else if (this.gameObject.tag == "Signal1") {
						charecteranimsignals.instance.Redsignal.SetActive (true);
						charecteranimsignals.instance.Charecter2.GetComponent<Animation> ().Play ("Walking1");
						iTween.MoveTo (charecteranimsignals.instance.Charecter2, iTween.Hash ("x", -175, "time", 75.5f));
						charecteranimsignals.instance.Charecter3.GetComponent<Animation> ().Play ("Walking1");
						iTween.MoveTo (charecteranimsignals.instance.Charecter3, iTween.Hash ("x", -175, "time", 75.5f));
						Invoke ("SignalExit", 5.5f);
				} else if (this.gameObject.tag == "Signal2") {
						charecteranimsignals.instance.Redsignal.SetActive (true);
						charecteranimsignals.instance.Charecter2.GetComponent<Animation> ().Play ("Walking1");
						iTween.MoveTo (charecteranimsignals.instance.Charecter2, iTween.Hash ("z", -20, "time", 75.5f));
						charecteranimsignals.instance.Charecter3.GetComponent<Animation> ().Play ("Walking1");
						iTween.MoveTo (charecteranimsignals.instance.Charecter3, iTween.Hash ("z", -20, "time", 75.5f));
						Invoke ("SignalExit", 5.5f);
				}
		}
		
	}
	void SignalExit()
	{
		charecteranimsignals.instance.Redsignal.SetActive (false);
		charecteranimsignals.instance.yellowsignal.SetActive (true);
		charecteranimsignals.instance.greensignal.SetActive (true);
	}
}
