/*
 * This object survives scene loads. It requests an AdMob interstitial after 0.2 s and loads the
 * Menu scene after 0.5 s. ShowAd shows nothing on its first call after a fresh install, and
 * nothing whenever NoAdsBuy is 1. Otherwise it shows the AdMob interstitial if one is ready, else
 * a Unity Ads advert.
 */
using UnityEngine;
using Prime31;
using UnityEngine.Advertisements;

public class GameConfigs : MonoBehaviour
{	
	public static GameConfigs mee = null;
	public static bool LoadedNextScene=false;
	bool needMenuAd = false;	
	int ourad=0;
	void Awake () {
		DontDestroyOnLoad(this.gameObject);
		mee=this;
	}
	void Start () {
		Invoke("RequestAdmob",0.2f);
		Invoke("LoadMenu",0.5f);
		if(!PlayerPrefs.HasKey("isFirstTimeLaunch")){
			PlayerPrefs.SetInt("isFirstTimeLaunch",1);
		}			
	}	
	public void ShowMoreGames()
	{
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Sri+Privolin+Games");		
	}
	void LoadMenu()
	{
		Application.LoadLevel("Menu");		
	}
	void RequestAdmob(){
		if (PlayerPrefs.GetInt ("NoAdsBuy") != 1) {
			AdMobAndroid.requestInterstital ("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
		}
	}
	public void  ShowAd(){
		Debug.Log("in  Show ad...");
		if(PlayerPrefs.GetInt("isFirstTimeLaunch")!=1 && PlayerPrefs.GetInt("NoAdsBuy") !=1){
		if (AdMobAndroid.isInterstitalReady ()) {
			AdMobAndroid.displayInterstital ();
			Invoke("RequestAdmob",60);
		} else {
			Advertisement.Show();	
		}
		}
		// The first-launch flag starts at 1, so writing 2 here lets later calls show ads.
		PlayerPrefs.SetInt("isFirstTimeLaunch",2);	
	}	
}
