using UnityEngine;

public class Playbtnanim : MonoBehaviour {

	// Use this for initialization
	void Start () {
	Moveto();
	}
	/// <summary>
	/// Moveto and MoveFrm call each other on completion, so the scale pulses between 2 and 1.5
	/// every 0.75s with no end.
	/// </summary>
	void Moveto()
	{
		iTween.ScaleTo(this.gameObject, iTween.Hash("x",2,"y",2,"easetype",iTween.EaseType.easeInOutSine,"time",.75f,"onComplete","MoveFrm"));
	}
	
	void MoveFrm()
	{
		iTween.ScaleTo(this.gameObject, iTween.Hash("x",1.5,"y",1.5,"easetype",iTween.EaseType.easeInOutSine,"time",.75f,"onComplete","Moveto"));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
