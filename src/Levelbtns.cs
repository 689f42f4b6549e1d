/*
 * Handles the level-select menu. Each LevelN button checks the PlayerPrefs unlock count, and if
 * level N is allowed it stores CurrentLevel, resets health to 3, names the target scene in
 * Loading.levelName and loads the Loading scene. The arrow buttons use iTween to page the Levels
 * panel sideways in 1900-unit steps between local x 0 and -5700.
 */
using UnityEngine;
public class Levelbtns : MonoBehaviour {
    // Use this for initialization
    void Start () {
    }
    
    // Update is called once per frame
    void Update () {
    }

	/// <summary>
	/// Level 1 has no unlock check, so it can always be played.
	/// </summary>
	public void Level1()
	{
		PlayerPrefs.SetInt ("CurrentLevel", 1);
		Loading.levelName = "Level1";
		// Resetting health here makes the hit counting in Carhitfail and Enemynew start each level
		// at three hearts.
		PlayerPrefs.SetInt ("health", 3);
		Application.LoadLevel ("Loading");
	}
	public void Level2()
	{
		// A missing key reads as 0, so levels above 1 stay locked until something writes the
		// count.
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 2) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 2);
			Loading.levelName = "Level2";
			PlayerPrefs.SetInt ("health", 3);
			// Loading reads levelName, so it has to be set before this scene load.
			Application.LoadLevel ("Loading");

		} 
		else {
				return;
			}
	}
	public void Level3()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 3) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 3);
			Loading.levelName = "Level3";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
			return;
			}
	}
	public void Level4()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 4) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 4);
			Loading.levelName = "Level4";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}
	public void Level5()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 5) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 5);
			Loading.levelName = "Level5";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}
	public void Level6()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 6) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 6);
			Loading.levelName = "Level6";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}
	public void Level7()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 7) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 7);
			Loading.levelName = "Level7";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}
	public void Level8()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 8) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 8);
			Loading.levelName = "Level8";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}
	public void Level9()
	{
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 9) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 9);
			Loading.levelName = "Level9";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		}
		else {
				return;
			}
	}
	public void Level10()
	{
		// Reaching 10 takes nine wins in a row, or the unlock purchase, which writes 10 directly.
		if (PlayerPrefs.GetInt ("TotalLevelsUnlocked") >= 10) 
		{
			PlayerPrefs.SetInt ("CurrentLevel", 10);
			Loading.levelName = "Level10";
			PlayerPrefs.SetInt ("health", 3);
			Application.LoadLevel ("Loading");
		} 
		else {
				return;
			}
	}	
	public void RightArrow()
	{
		// Needs a GameObject named Levels in the current scene.
		GameObject gm= GameObject.Find("Levels");

							Debug.Log("Position=" + gm.transform.position.x);
						
						
						if(gm.transform.localPosition.x == 0)
						{
							iTween.MoveTo(gm, iTween.Hash("x",-1900,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
						}
		
						// The panel moves only when it rests exactly at 0, -1900 or -3800, each
						// time by one 1900-unit page; at -5700 the right arrow does nothing.
						if(gm.transform.localPosition.x == -1900)
						{
							iTween.MoveTo(gm, iTween.Hash("x",-3800f,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
						}
		if(gm.transform.localPosition.x == -3800)
		{
			iTween.MoveTo(gm, iTween.Hash("x",-5700,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
		}
	}
	/// <summary>
	/// Mirrors RightArrow: from -1900, -3800 or -5700 the panel moves one page back toward 0, and
	/// at 0 nothing happens.
	/// </summary>
	public void LeftArrow()
	{
		GameObject gm= GameObject.Find("Levels");
			
		    if(gm.transform.localPosition.x == -1900)
						{
							iTween.MoveTo(gm, iTween.Hash("x",0f,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
						}
						
						if(gm.transform.localPosition.x == -3800)
						{
							iTween.MoveTo(gm, iTween.Hash("x",-1900f,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
						}
						if(gm.transform.localPosition.x == -5700)
						{
							iTween.MoveTo(gm, iTween.Hash("x",-3800f,"islocal",true,"time",.5f,"easeType", iTween.EaseType.spring));
		}
	}
}
