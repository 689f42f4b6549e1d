using UnityEngine;

public class helpnew : MonoBehaviour {
	public static helpnew instance;
	public GameObject help;
	// Use this for initialization
	void Start () {
		PlayerPrefs.SetInt("health",3);

		if ( PlayerPrefs.GetInt("CurrentLevel")==1)
		{
			help.SetActive(true);
			Time.timeScale = 0f;
		}
		else
		{
			help.SetActive(false);
		}
		instance = this;


	}

	// Update is called once per frame
	void Update () {
	
	}
	public void Help()
	{
		Time.timeScale = 1f;
		help.SetActive(false);
	}
}
