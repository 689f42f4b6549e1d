/*
 * Plays the entry animation for the level-select screen. Each assigned element slides in from x
 * -1500 with a bouncing ease, and each tween starts after its own delay.
 */
using UnityEngine;

public class levelselanim : MonoBehaviour {
	public GameObject title;
	public GameObject next;	
	public GameObject prev;
	public GameObject home;
	public GameObject level1;
	public GameObject level2;
	public GameObject level3;
	public GameObject level4;	
	public GameObject level5;
	public GameObject store;
	// Use this for initialization
	void Start () {
	// The delays stagger the arrivals. The title comes at 0.5 s and the next and previous arrows
	// together at 0.9 s. Levels 1 to 5 follow in 0.2 s steps from 1.3 s, then home at 2.3 s and
	// store last at 2.5 s.
	iTween.MoveFrom(title,iTween.Hash("x",-1500,"delay",.5f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(next,iTween.Hash("x",-1500,"delay",.9f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(prev,iTween.Hash("x",-1500,"delay",.9f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(level1,iTween.Hash("x",-1500,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(level2,iTween.Hash("x",-1500,"delay",1.5f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(level3,iTween.Hash("x",-1500,"delay",1.7f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(level4,iTween.Hash("x",-1500,"delay",1.9f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(level5,iTween.Hash("x",-1500,"delay",2.1f,"easetype",iTween.EaseType.easeInOutBounce));	
	iTween.MoveFrom(home,iTween.Hash("x",-1500,"delay",2.3f,"easetype",iTween.EaseType.easeInOutBounce));
	iTween.MoveFrom(store,iTween.Hash("x",-1500,"delay",2.5f,"easetype",iTween.EaseType.easeInOutBounce));
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
