/*
 * Shows the arrow only on the first run, detected by the "menufirsrtime" key being absent, then
 * bobs this object between y -3.5 and -3.
 */
using UnityEngine;

public class arrowanim : MonoBehaviour {
	public GameObject arrow;
	void Start () {

		if (!PlayerPrefs.HasKey("menufirsrtime"))
		{
			print("firsttime");
			PlayerPrefs.SetInt("menufirsrtime",2);
			print("firsttimework");
			arrow.gameObject.SetActive(true);

		}
		else
		{
			arrow.gameObject.SetActive(false);
		}
		RotTo();
	}
	
	void RotTo () {

		// RotTo and RotFrm name each other as onComplete, so the one-second moves repeat
		// endlessly.
		iTween.MoveTo(this.gameObject,iTween.Hash("y",-3.5,"easeType",iTween.EaseType.easeInOutSine,"time",1f,"onComplete","RotFrm"));
		}
	void RotFrm () {
		iTween.MoveTo(this.gameObject,iTween.Hash("y",-3,"easeType",iTween.EaseType.easeInOutSine,"time",1f,"onComplete","RotTo"));
		}
	void Update(){
	}



}
