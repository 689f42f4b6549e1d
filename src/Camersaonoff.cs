/*
 * Runs a timed opening cutscene. Start shows only camera1. Camerachange, at 12.5 s, switches to
 * camera2 and shows the steps and two characters. Those two characters are destroyed 5.55 s later
 * and 0.7 s after that, and then the controls appear. The static instance lets LevelFinishTag
 * reach charecter3, charecter4 and the policewalk objects.
 */
using UnityEngine;

public class Camersaonoff : MonoBehaviour {


	public static Camersaonoff instance;
	public GameObject camera1;
	public GameObject camera2;
	public GameObject steps;
	public GameObject controls;

	public GameObject charecter1;
	public GameObject charecter2;
	public GameObject charecter3;
	public GameObject charecter4;
	public GameObject policewalk1;
    public GameObject policewalk2;
	// Use this for initialization
	void Start () {
		camera1.SetActive (true);
		camera2.SetActive (false);
		steps.SetActive (false);
		controls.SetActive (false);
		charecter1.SetActive (false);
		charecter2.SetActive (false);
		charecter3.SetActive (false);
		charecter4.SetActive (false);
		policewalk1.SetActive (false);
		policewalk2.SetActive (false);
		instance = this;
		Invoke ("Camerachange", 12.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Camerachange()
	{
		camera1.SetActive (false);
		camera2.SetActive (true);
		steps.SetActive (true);
		charecter1.SetActive (true);
		charecter2.SetActive (true);
		Invoke ("Destroyme1", 5.55f);
		
	}
	void Destroyme1()
	{
		Destroy(charecter1.gameObject);
		Invoke ("Destroyme2", 0.7f);

	}
	void Destroyme2()
	{
		Destroy(charecter2.gameObject);
		controls.SetActive (true);
		
	}
}
