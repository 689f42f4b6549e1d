/*
 * Ends a level when the player collides with this object, choosing the ending by this object's own
 * tag. Finish and Finish2 reveal ending characters through Camersaonoff or Level3controls and call
 * Callwin after 7.5 s. Finish1 swaps the Level2Controls cameras, and 5.5 s later Planemove hides
 * those characters and enables planeanim before calling Callwin.
 */
using UnityEngine;

public class LevelFinishTag : MonoBehaviour {

	public GameObject plane1move;
	// Use this for initialization
	void Start () {
		// On a first run the unlock count defaults to 1, so Levelbtns opens only level 1.
		if(!PlayerPrefs.HasKey("TotalLevelsUnlocked"))
		{
			PlayerPrefs.SetInt("TotalLevelsUnlocked",1);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnCollisionEnter(Collision collision)
	{
		Debug.Log ("collider" + collision.gameObject.tag);
		if (collision.gameObject.tag == "Player") {
				if (this.gameObject.tag == "Finish") {
						// Each branch goes through a controller's static instance, so the scene
						// must hold the controller that matches this tag.
						Camersaonoff.instance.charecter3.gameObject.SetActive (true);
						Camersaonoff.instance.charecter4.gameObject.SetActive (true);
						Camersaonoff.instance.policewalk1.gameObject.SetActive (true);
						Camersaonoff.instance.policewalk2.gameObject.SetActive (true);
						Invoke ("Callwin", 7.5f);
				} else if (this.gameObject.tag == "Finish1") {
						Debug.Log ("collider" + collision.gameObject.name);
						Level2Controls.instance.charecter3.gameObject.SetActive (true);
						Level2Controls.instance.camera2.gameObject.SetActive (true);
						Level2Controls.instance.camera1.gameObject.SetActive (false);
			
						Level2Controls.instance.charecter4.gameObject.SetActive (true);
				
						Invoke ("Planemove", 5.5f);
				} else if (this.gameObject.tag == "Finish2") {
						Level3controls.instance.charecter3.gameObject.SetActive (true);
						Level3controls.instance.charecter4.gameObject.SetActive (true);
						Level3controls.instance.charecter6.gameObject.SetActive (true);
						Level3controls.instance.policewalk1.gameObject.SetActive (true);
						Level3controls.instance.policewalk2.gameObject.SetActive (true);
			
						Invoke ("Callwin", 7.5f);
				}
		}
	}
	void Planemove()
	{
		Level2Controls.instance.charecter3.gameObject.SetActive (false);
	
		Level2Controls.instance.charecter4.gameObject.SetActive (false);

		Level2Controls.instance.steps.gameObject.SetActive (false);

		plane1move.GetComponent<planeanim>().enabled=true;
		Invoke ("Callwin", 0.85f);


	
		
	}
	void Callwin()
	{

		int currLevel=PlayerPrefs.GetInt("CurrentLevel");
		int total=PlayerPrefs.GetInt("TotalLevelsUnlocked");
		Debug.Log ("-------current level=" + currLevel);
		// Only the newest unlocked level raises the count. With CurrentLevel 3 and 3 unlocked, the
		// count becomes 4; replaying level 2 leaves it at 3.
		if(currLevel>=total){
			PlayerPrefs.SetInt("TotalLevelsUnlocked",currLevel+1);
		}
		Debug.Log ("-------Unlocked Levels=" + PlayerPrefs.GetInt("TotalLevelsUnlocked"));
		Application.LoadLevel ("Win");
		
	}
}
