/*
 * Pops the main menu items in by scaling each one up from zero height with staggered delays, then
 * asks the shared game config to show an ad.
 */
using UnityEngine;

public class menuanim : MonoBehaviour {
	public GameObject Title;
	public GameObject play;
	public GameObject settings;
	public GameObject store;
	// Use this for initialization
	void Start () {
		iTween.ScaleFrom(Title, iTween.Hash("y", 0, "delay", .1f , "time", .5f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(play, iTween.Hash("y", 0, "delay", .2f , "time", .5f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(settings, iTween.Hash("y", 0, "delay", .6f , "time", .5f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.ScaleFrom(store, iTween.Hash("y", 0, "delay", 1f , "time", .5f, "easetype", iTween.EaseType.easeInOutBounce));
		// The last pop-in ends at 1.5 s (a 1 s delay plus 0.5 s), so the ad comes after it.
		Invoke("DisplayAd",1.75f);
	
	}
	void DisplayAd(){
		GameConfigs.mee.ShowAd();
	}
}
