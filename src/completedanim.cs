/*
 * Slides Title, home, Next and more in from x -1500 with bouncing easing, starting 0.4 seconds
 * apart from 0.5 to 1.7 seconds. It then asks GameConfigs.mee to show an ad at 2.2 seconds, after
 * the last slide has begun.
 */
using UnityEngine;

public class completedanim : MonoBehaviour {
	public GameObject Title;
	public GameObject home;
	public GameObject Next;
	public GameObject more;
	
	// Use this for initialization
	void Start () {
		iTween.MoveFrom(Title,iTween.Hash("x",-1500,"delay",0.5f,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveFrom(home,iTween.Hash("x",-1500,"delay",0.9f,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveFrom(Next,iTween.Hash("x",-1500,"delay",1.3f,"easetype",iTween.EaseType.easeInOutBounce));
		iTween.MoveFrom(more,iTween.Hash("x",-1500,"delay",1.7f,"easetype",iTween.EaseType.easeInOutBounce));
		Invoke("DisplayAd",2.2f);
	}
	void DisplayAd()

	{
		GameConfigs.mee.ShowAd ();
	}
}
