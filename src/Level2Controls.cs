/*
 * Stages the level 2 intro. Start hides camera2 and the controls and shows the steps and two
 * characters. At 3.55 s it destroys charecter1 and policewalk1, and 0.85 s later charecter2 and
 * policewalk2, after which the controls appear. LevelFinishTag uses the static instance for the
 * Finish1 ending.
 */
using UnityEngine;

public class Level2Controls : MonoBehaviour {


	public static Level2Controls instance;
	public GameObject camera1;
	public GameObject camera2;

	public GameObject controls;
	
	public GameObject charecter1;
	public GameObject charecter2;
	public GameObject charecter3;
	public GameObject charecter4;
    public GameObject policewalk1;
	public GameObject policewalk2;
	public GameObject steps;
	// Use this for initialization
	void Start () {

		camera2.SetActive (false);

		steps.SetActive (true);
		controls.SetActive (false);
		charecter1.SetActive (true);
		charecter2.SetActive (true);
		charecter3.SetActive (false);
		charecter4.SetActive (false);
		instance = this;

		Invoke ("Destroyme1", 3.55f);
	}
	void Destroyme1()
	{
		Destroy(charecter1.gameObject);
		Destroy(policewalk1.gameObject);
		Invoke ("Destroyme2", 0.85f);

	}
	void Destroyme2()
	{
		Destroy(charecter2.gameObject);
		Destroy(policewalk2.gameObject);
		controls.SetActive (true);
		
	}
}
