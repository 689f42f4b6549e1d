/*
 * Stages the level 3 intro. It shows charecter1, charecter2 and charecter5 with the controls
 * hidden, then destroys those three at 4.55 s, 5.4 s and 6.25 s before revealing the controls. The
 * remaining characters and police walkers start hidden, and LevelFinishTag's Finish2 branch shows
 * them through the static instance.
 */
using UnityEngine;

public class Level3controls : MonoBehaviour {


	public static Level3controls instance;
	public GameObject controls;
	
	public GameObject charecter1;
	public GameObject charecter2;
	public GameObject charecter3;
	public GameObject charecter4;
	public GameObject policewalk1;
	public GameObject policewalk2;
	public GameObject charecter5;
	public GameObject charecter6;
	// Use this for initialization
	void Start () {
		controls.SetActive (false);
		charecter1.SetActive (true);
		charecter2.SetActive (true);
		charecter3.SetActive (false);
		charecter4.SetActive (false);
		charecter5.SetActive (true);
		policewalk1.SetActive (false);
		policewalk2.SetActive (false);
		charecter6.SetActive (false);
		instance = this;
		Invoke ("Destroyme1", 4.55f);
	}
	void Destroyme1()
	{
		Destroy(charecter1.gameObject);
		Invoke ("Destroyme2", 0.85f);
		
	}
	void Destroyme2()
	{
		Destroy(charecter2.gameObject);
		Invoke ("Destroyme3", 0.85f);
		
	}
	void Destroyme3()
	{
		Destroy(charecter5.gameObject);
		
		controls.SetActive (true);
		
	}
}
