/*
 * Reads the saved "CurrentLevel" in Awake, activates that level's root and moves the object one to
 * that level's spawn point. Only levels 1 and 2 are handled, and any other value changes nothing.
 */
using UnityEngine;

public class Spawnerpoints : MonoBehaviour {
	public GameObject one;
	public GameObject Level1;
	public GameObject Level2;
	public Transform spawnPoint1;
	public Transform spawnPoint2;
	void Awake () {

		if(PlayerPrefs.GetInt("CurrentLevel")==1)
		{
			
			Level1.SetActive(true);
			one.transform.position=spawnPoint1.transform.position;
		}else
		if(PlayerPrefs.GetInt("CurrentLevel")==2)
		{
			Level2.SetActive(true);
			one.transform.position=spawnPoint2.transform.position;
		}
	}
	

}
