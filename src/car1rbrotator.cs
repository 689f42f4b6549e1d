using UnityEngine;

public class car1rbrotator : MonoBehaviour {

	// Use this for initialization
	void Start () {
		 Moveto();
	}
	void Moveto () {
		iTween.MoveTo(this.gameObject,iTween.Hash("x",-20,"easetype",iTween.EaseType.easeInOutSine,"time",10.5f,"onComplete","MoveFrm"));
	}
	void MoveFrm () {
		iTween.MoveTo(this.gameObject,iTween.Hash("x",20,"easetype",iTween.EaseType.easeInOutSine,"time",10.5f,"onComplete","Moveto"));
	}

	// Update is called once per frame
	void Update () {
	
	}
}
