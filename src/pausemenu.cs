/*
 * Pauses the game by setting Time.timeScale to 0 and swapping the pause panel for the resume
 * panel. Resuming undoes both. The Escape key chooses between pause and resume by checking whether
 * timeScale is already 0. The UI buttons name their action directly.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour {
    public GameObject ResumeMenuParent;
    public GameObject Pausemenu;
	// Use this for initialization
	void Start () {
        ResumeMenuParent.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	if(Input.GetKeyDown(KeyCode.Escape))
		{
		if (Time.timeScale != 0)
		{
        Pausemenu.SetActive(false);
        ResumeMenuParent.SetActive(true);
        Time.timeScale = 0;
		}
		else
		{
		Time.timeScale = 1;
        ResumeMenuParent.SetActive(false);
        Pausemenu.SetActive(true);
		}
    	}
	}
 /// <summary>
 /// A name that matches none of the four cases does nothing. Retry and Home set timeScale back to
 /// 1, so the loaded scene does not start frozen.
 /// </summary>
 public void OnButtonClick(string ButtonName)
    {
	switch (ButtonName)
        {
            case "Pause":
                Pausemenu.SetActive(false);
                ResumeMenuParent.SetActive(true);
                Time.timeScale = 0;
                break;
            case "Resume":
                Time.timeScale = 1;
                Debug.Log("Resume clicked");
                ResumeMenuParent.SetActive(false);
                Pausemenu.SetActive(true);
                break;
			case "Retry":
                Application.LoadLevel(Application.loadedLevelName);
                Time.timeScale = 1;
                ResumeMenuParent.SetActive(false);
				print("play btn Clicked");
                PlayerPrefs.SetInt("health", 3);
                break;
            case "Home":
                Time.timeScale = 1;
                Application.LoadLevel("Menu");
                ResumeMenuParent.SetActive(false);
                break;	
        }
	}
}
