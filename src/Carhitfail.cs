/*
 * Counts player collisions with obstacle-tagged objects as lost hearts, keeping the count in the
 * PlayerPrefs key health so it carries across scenes. Hits step health from 3 to 2 to 1, hiding
 * one heart icon each time. The hit at 1 resets health to 3, sets region to 1 and loads the Fail
 * scene.
 */
using UnityEngine;

public class Carhitfail : MonoBehaviour {


	private GameObject heart1;
	private GameObject heart2;
	private GameObject heart3;
	private int health;
	// Use this for initialization
	void Start () {
		
		
		heart1 = GameObject.Find("Heart1");
		heart2 = GameObject.Find("Heart2");
		heart3 = GameObject.Find("Heart3");
		if(!PlayerPrefs.HasKey("health"))
		{
			PlayerPrefs.SetInt("health",3);
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
	}

	
	void OnCollisionEnter(Collision collision)
		
	{
		
		if (collision.gameObject.tag == "Player" && this.gameObject.tag == "obstacle")
			
		{
			if (PlayerPrefs.GetInt("health") == 3) {
				
				Debug.Log ("health2");	
				
				PlayerPrefs.SetInt("health",2);
				heart1.gameObject.SetActive(false);
				
				
			}
			else if(PlayerPrefs.GetInt("health") == 2)
			{
				Debug.Log ("health1");	
				PlayerPrefs.SetInt("health",1);
				heart2.gameObject.SetActive(false);
				
				
			}
			else if(PlayerPrefs.GetInt("health") == 1)
			{ 
				Debug.Log ("health0");	
				PlayerPrefs.SetInt("health",3);
				heart3.gameObject.SetActive(false);
				
				PlayerPrefs.SetInt("region",1);
				
				Application.LoadLevel ("Fail");	
				Debug.Log("Level Fail here");
				
				
			}
			
			
			// After any counted hit, the obstacle destroys itself 0.15 s later.
			Invoke("Destroy",0.15f);
		}
	}
	void Destroy()
	{
		
		Destroy (this.gameObject);
		
	}
}
