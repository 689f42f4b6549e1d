/*
 * Slides the settings items in from x -1500 with a bouncing ease, 0.4 s apart. The title comes at
 * 0.5 s, then home, soundon and more at 0.9, 1.3 and 1.7 s.
 */
using UnityEngine;

public class settingsanim : MonoBehaviour {
	public GameObject Title;
	public GameObject home;
	public GameObject soundon;
	public GameObject more;	
	// Use this for initialization
	void Start () {
	iTween.MoveFrom(Title,iTween.Hash("x",-1500,"delay",.5f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(home,iTween.Hash("x",-1500,"delay",.9f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(soundon,iTween.Hash("x",-1500,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(more,iTween.Hash("x",-1500,"delay",1.7f,"easetype",iTween.EaseType.easeInOutBounce));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
