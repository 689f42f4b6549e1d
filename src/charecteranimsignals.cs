/*
 * Start shows Charecter2 and Charecter3 and hides the red, green and yellow signals. It then
 * publishes the component through the static instance for other scripts.
 */
using UnityEngine;

public class charecteranimsignals : MonoBehaviour {
	public static charecteranimsignals instance;
	public GameObject Charecter2;
	public GameObject Charecter3;
	public GameObject Redsignal;
	public GameObject greensignal;
	public GameObject yellowsignal;

	// Use this for initialization
	void Start () {
		Charecter2.SetActive(true);
		Charecter3.SetActive(true);
		Redsignal.SetActive (false);
		greensignal.SetActive (false);
		yellowsignal.SetActive (false);
		instance = this;
		
	}
	// Update is called once per frame
	void Update () {
	
	}
}
