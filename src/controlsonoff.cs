/*
 * Sets the level's starting state: mobile controls on, the six character objects hidden and the
 * five dustbins shown, then exposes itself through the static instance. destinationpoint reads
 * this instance and these fields on collision, so this Start must have run before the player
 * reaches a destination.
 */
using UnityEngine;

public class controlsonoff : MonoBehaviour {
	public static controlsonoff instance;
	public GameObject mobileControls;
	public GameObject char1;
	public GameObject char2;
	public GameObject char3;
	public GameObject char4;
	public GameObject char5;
	public GameObject char6;
	public GameObject dustbin;
	public GameObject dustbin2;
	public GameObject dustbin3;
	public GameObject dustbin4;
	public GameObject dustbin5;
	// Use this for initialization
	void Start () {
		mobileControls.SetActive (true);
		char1.SetActive (false);
		char2.SetActive (false);
		char3.SetActive (false);
		char4.SetActive (false);
		char5.SetActive (false);
		char6.SetActive (false);
		dustbin.SetActive(true);
		dustbin2.SetActive(true);
		dustbin3.SetActive(true);
		dustbin4.SetActive(true);
		dustbin5.SetActive(true);
		instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
