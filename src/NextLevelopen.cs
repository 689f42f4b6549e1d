/*
 * When the saved current level is 4 and the Levels map sits at local x 0, Start slides the map to
 * x -1900 with a half-second spring.
 */
using UnityEngine;

public class NextLevelopen : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Nextlevel ();
	}
	
	void Nextlevel () {
		
		int level = PlayerPrefs.GetInt("CurrentLevel");
		if(PlayerPrefs.GetInt("CurrentLevel") == 4){
			GameObject mapItems = GameObject.Find("Levels");
			Debug.Log("Level=" + level);
			if(mapItems.transform.localPosition.x == 0){
				iTween.MoveTo(mapItems, iTween.Hash ( "x", -1900, "islocal", true,  "time", 0.5f, "easeType", iTween.EaseType.spring) );
			}
		}
	}
}
