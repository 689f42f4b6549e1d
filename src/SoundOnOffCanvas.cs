/*
 * Keeps the game's mute setting in the PlayerPrefs string "Sound" and mirrors it into
 * AudioListener.volume and into the sprite on the Soundon button's Image. Awake seeds "On" on a
 * first run and then applies the stored value, while Musicon flips it. Any stored value other than
 * exactly "On" counts as off.
 */
using UnityEngine;
using UnityEngine.UI;

public class SoundOnOffCanvas : MonoBehaviour

{
    public Camera camera_obj;
    public Button Soundon;

    public Sprite onTexture;
    public Sprite OffTexture;


    void Awake()
    {


        // Must run before CheckSound so that a first launch is applied as sound on rather than
        // off.
        FirstTimeSoundOn();
        CheckSound();
    }
     void Update()
    {
        if (Input.GetMouseButtonDown(0)) 
        {
        Ray ray = camera_obj.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 10000)) 
        {
         }           
        }      
         
         }
        public void Musicon()
         {
            SwitchSound();
         }        

    void FirstTimeSoundOn (){
        // GetInt returns 0 when the key is absent, so this runs once. Setting the flag to 1 keeps
        // later launches from overriding the player's choice.
        if (PlayerPrefs.GetInt("OneTimeSoundCheck") == 0)
        {
            print("SoundOn");
            PlayerPrefs.SetString("Sound","On");
            PlayerPrefs.SetInt("OneTimeSoundCheck",1);
            AudioListener.volume = 1;
        }
    }

        void CheckSound (){
        if (PlayerPrefs.GetString ("Sound") != "On") 
     {
                AudioListener.volume = 0;
                Soundon.gameObject.GetComponent<Image> ().sprite = OffTexture;
       }
		 else 
       {		
                AudioListener.volume = 1;
                Soundon.gameObject.GetComponent<Image> ().sprite = onTexture;

        }
    }
void SwitchSound()
{
 // Anything but "On" becomes "On" at full volume, and "On" becomes "Off" at volume 0. The new
 // value is saved so CheckSound applies it on the next load.
 if (PlayerPrefs.GetString("Sound") != "On")   
        {
                Soundon.gameObject.GetComponent<Image> ().sprite = onTexture;
                print("On");
                PlayerPrefs.SetString("Sound","On");
                AudioListener.volume = 1;
                 

        }
    else{
                AudioListener.volume = 0;
                Soundon.gameObject.GetComponent<Image> ().sprite = OffTexture;
                PlayerPrefs.SetString("Sound","Off");
                 print("Off");

    }
}
}
