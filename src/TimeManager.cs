/*
 * Runs a per-level countdown shown in TimerText and loads the "Fail" scene when it reaches zero
 * before LevelTargetmanager reports completion. ResetTimer, called from Start, puts the level's
 * seconds into the static guiTime. OnGUI then counts it down while the "HelpShowing" pref is not
 * "true" and formats it as mm:ss into the static text, which GetTime returns.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class TimeManager : MonoBehaviour 
{
    public static TimeManager instance;
    public Text TimerText;
	public static float startTime=0;
	public static float restSeconds;
	public static int roundedRestSeconds;
	private int displaySeconds;
	private int displayMinutes;
	public static  bool isnotReset=true;
	private int countDownSeconds;
	public static string text;
	Font myFont;
	GUIStyle myStyle = new GUIStyle();
	bool start;
	float  timePos;
	public static float guiTime=0;
	bool timerfalse=false;

    void Start()
    {
        instance=this;
        ResetTimer();
    }

    void Update() 
	{
	   
    }

	public static void  ResetTimer() 
	{
		startTime=Time.time;		

		// Starting seconds for each saved level. Unlisted levels, including 0 when no level is
		// saved, get 120.
		switch (PlayerPrefs.GetInt("CurrentLevel"))
		{
		case 1:
			guiTime = 130;
			break;
		case 2:
			guiTime = 120;
			break;
		case 3:
			guiTime = 140;
			break;
		case 4:
			guiTime = 60;
			break;
		case 5:
			guiTime = 110;
			break;
		case 6:
			guiTime = 180;
			break;
		case 7:
			guiTime = 100;
			break;
		case 8:
			guiTime = 200;
			break;
		case 9:
			guiTime = 60;
			break;
		case 10:
			guiTime = 220;
			break;
		case 11:
			guiTime = 170;
			break;
		case 12:
			guiTime = 95;
			break;
		case 13:
			guiTime = 210;
			break;
		case 14:
			guiTime =  90;
			break;
		case 15:
			guiTime = 180;
			break;
		case 16:
			guiTime = 120;
			break;
		case 17:
			guiTime = 85;
			break;
		case 18:
			guiTime =160;
			break;
		case 19:
			guiTime =80;
			break;
		case 20:
			guiTime =185;
			break;
		case 21:
			guiTime =185;
			break;
		default: 
			guiTime = 120;
			break;

		}
	}

	void IncreaseTime()
	{
		guiTime+=10;
	}
	public string GetTime()

	{
		return text;
	}

	public float GetTimeFloat()

	{	
		return guiTime;
	}

	void TimerFalse()
	{
		timerfalse=true;
	}

    void OnGUI() 
	{
		if (!timerfalse) 
		{
			if (PlayerPrefs.GetString("HelpShowing") != "true")
			{
				// Subtracts half the frame time on each OnGUI call, so the clock holds still while
				// HelpShowing is "true".
				guiTime -= Time.deltaTime/2;
				// countDownSeconds stays 0 here, so restSeconds is minus the remaining time, and
				// the Abs calls below turn it back into positive digits.
				restSeconds = (countDownSeconds - guiTime);
					  
				if (restSeconds==60)
				{
					print("One Minute Left");
				}

				if (restSeconds <= 0) {
								}
			           	
				roundedRestSeconds = Mathf.CeilToInt(restSeconds);
				// For example, guiTime 130 gives restSeconds -130, then -130 % 60 = -10 and -130 /
				// 60 = -2, so the text reads "02:10".
				displaySeconds = Math.Abs(roundedRestSeconds % 60);
				displayMinutes = Math.Abs(roundedRestSeconds / 60);

				GUI.color = Color.white;
								
				text = string.Format("{0:00}:{1:00}", displayMinutes, displaySeconds);
				
				GUI.skin.label.fontSize = 18;
								
				TimerText.text = text;
				  


				// Clamps the time at zero and sets timerfalse, which stops further countdown and
				// text updates.
				if (guiTime <= 0) {
					countDownSeconds = 0;
					restSeconds = 0;
					guiTime=0;
					timerfalse=true;
				}


			}
		}

		// Checked outside the timerfalse branch, so it still runs after the countdown has stopped.
		if (guiTime<=0 && !LevelTargetmanager.LevelCompleted) 
		{
			print("Fail..");
			Application.LoadLevel("Fail");

		}




	}

	void ControlFontSize(GUISkin gSkin)
	{
		 if (Screen.width > 1024)
		{

		}
	}
}
