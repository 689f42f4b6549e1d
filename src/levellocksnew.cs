/*
 * Sets up the level map from the saved count of unlocked levels. Start writes 1 to that count when
 * the key is missing. It then hides the lock overlays for levels 2 up to the count. Finally
 * NextLevel pans the Levels map to the page that holds the newest unlocked level. Both methods
 * read the same PlayerPrefs key, so the seeding must run before either reads it.
 */
using UnityEngine;

public class levellocksnew : MonoBehaviour {


    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;
    public GameObject Lock6;
    public GameObject Lock7;
    public GameObject Lock8;
    public GameObject Lock9;
    public GameObject Lock10;

	void Start ()
	{
        // Without this seed a first run would read 0, which matches no case in the switch and no
        // branch in NextLevel.
        if (!PlayerPrefs.HasKey("TotalLevelsUnlocked"))
        {
            PlayerPrefs.SetInt("TotalLevelsUnlocked", 1);
        }
        int level = PlayerPrefs.GetInt("TotalLevelsUnlocked");

        Debug.Log("Levels=" + level);

        // Each case hides locks 2 through its own number. For example, 5 hides Lock2 to Lock5 and
        // leaves Lock6 to Lock10 showing. Case 1 hides nothing, because there is no lock field for
        // level 1.
        switch (level)
        {
        			case 1:
                    Debug.Log("1 Level Unlocked");
					break;
			case 2:
					Lock2.SetActive(false);
					break;
			       case 3:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					break;
			       case 4:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					break;
			       case 5:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					break;
			       case 6:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					Lock6.SetActive(false);
					break;
			       case 7:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					Lock6.SetActive(false);
					Lock7.SetActive(false);
					break;
			       case 8:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					Lock6.SetActive(false);
					Lock7.SetActive(false);
					Lock8.SetActive(false);
					break;
			       case 9:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					Lock6.SetActive(false);
					Lock7.SetActive(false);
					Lock8.SetActive(false);
					Lock9.SetActive(false);
					break;
			       case 10:
					Lock2.SetActive(false);
					Lock3.SetActive(false);
					Lock4.SetActive(false);
					Lock5.SetActive(false);
					Lock6.SetActive(false);
					Lock7.SetActive(false);
					Lock8.SetActive(false);
					Lock9.SetActive(false);
					Lock10.SetActive(false);
					break;
					
    	}
		NextLevel();
	
	}

	void NextLevel ()
	{
		
		int level = PlayerPrefs.GetInt("TotalLevelsUnlocked");
		GameObject mapItems = GameObject.Find("Levels");
		// Each page is 1900 units wide and holds three levels. Levels 1 to 3 snap to x 0 in 0.01
		// s, 4 to 6 go to -1900, 7 to 9 go to -3800 and 10 goes to -5700, each of these over 0.5
		// s.
		if(level == 1 || level == 2 || level == 3){
			iTween.MoveTo(mapItems, iTween.Hash ( "x", 0, "islocal", true,  "time", 0.01f, "easeType", iTween.EaseType.spring) );
			}else if(level == 4 || level == 5 || level == 6){
				iTween.MoveTo(mapItems, iTween.Hash ( "x", -1900, "islocal", true,  "time", 0.5f, "easeType", iTween.EaseType.spring) );
		}else if(level == 7 || level == 8 || level == 9){
				iTween.MoveTo(mapItems, iTween.Hash ( "x", -3800f, "islocal", true,  "time", 0.5f, "easeType", iTween.EaseType.spring) );
		}else if(level == 10){
				iTween.MoveTo(mapItems, iTween.Hash ( "x", -5700, "islocal", true,  "time", 0.5f, "easeType", iTween.EaseType.spring) );
		}
	}
}
