using UnityEngine;

public class Levelfailtag : MonoBehaviour {



	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter(Collision Levelfailtag)
	{
		Debug.Log ("collider" + Levelfailtag.gameObject.tag);
		if (Levelfailtag.gameObject.tag == "Player" && this.gameObject.tag == "PlaneFail")
		
		{
			Application.LoadLevel("Fail");
		}
	}
}
