/*
 * Finishes a level once enough targets are done. Start resets the static counters and picks
 * LevelTarget from CurrentLevel. Other code raises the static TargetsFinished, Update compares it
 * with the target, and FinishLevel unlocks the next level and loads Win. OnGUI shows progress as
 * finished/target.
 */
using UnityEngine;

public class LevelTargetmanager : MonoBehaviour {

	
	
	public static LevelTargetmanager instance;
	
	public int LevelTarget;
	
	
	public static int TargetsFinished;
	public static bool LevelCompleted;
	
	
	public  UnityEngine.UI.Text CounterText;
	
	// Use this for initialization
	void Start () {
		instance = this;
		TargetsFinished = 0;
		LevelCompleted = false;
		int currentLevel = PlayerPrefs.GetInt ("CurrentLevel");
		Debug.Log ("current level... %d" + currentLevel);
		// Levels 1 to 20 have fixed targets; any other level keeps the LevelTarget value set in
		// the Inspector.
		if (currentLevel == 1) {
			LevelTarget = 2;
		} else if (currentLevel == 2) {
			LevelTarget = 2;
		} else if (currentLevel == 3) {
			LevelTarget = 3;
		} else if (currentLevel == 4) {
			LevelTarget = 1;
		} else if (currentLevel == 5) {
			LevelTarget = 2;
		} else if (currentLevel == 6) {
			LevelTarget = 3;
		} else if (currentLevel == 7) {
			LevelTarget = 2;
		} else if (currentLevel == 8) {
			LevelTarget = 4;
		} else if (currentLevel == 9) {
			LevelTarget = 1;
		} else if (currentLevel == 10) {
			LevelTarget = 5;
		}else if (currentLevel == 11) {
			LevelTarget = 3;
		}else if (currentLevel == 12) {
			LevelTarget = 2;
		}else if (currentLevel == 13) {
			LevelTarget = 5;
		}else if (currentLevel == 14) {
			LevelTarget = 2;
		}else if (currentLevel == 15) {
			LevelTarget = 4;
		}else if (currentLevel == 16) {
			LevelTarget = 3;
		}else if (currentLevel == 17) {
			LevelTarget = 2;
		}else if (currentLevel == 18) {
			LevelTarget = 4;
		}else if (currentLevel == 19) {
			LevelTarget = 2;
		}else if (currentLevel == 20) {
			LevelTarget = 5;
		}	
		
	}
	
	// Update is called once per frame
	void Update () {
		// For example, level 3 has a target of 3, so the third finished target schedules
		// FinishLevel for one second later.
		if (TargetsFinished >= LevelTarget && !LevelCompleted) {

			Invoke("FinishLevel",1.0f);
		}
		
	}
	
	void FinishLevel()
	{
		LevelCompleted = true;
		int currLevel=PlayerPrefs.GetInt("CurrentLevel");
		// This uses the same unlock rule as LevelFinishTag: only clearing the newest unlocked
		// level adds one.
		if(currLevel>=PlayerPrefs.GetInt("TotalLevelsUnlocked")){
			PlayerPrefs.SetInt("TotalLevelsUnlocked",currLevel+1);
		}
		Application.LoadLevel ("Win");
	}
	
	
	
	void OnGUI()
	{
		CounterText.text = TargetsFinished.ToString () + "/" + LevelTarget.ToString ();
	}
}
