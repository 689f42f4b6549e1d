using UnityEngine;

public class Levelfailtag : MonoBehaviour {



	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter(Collision collision)
	{
		Debug.Log ("collider" + collision.gameObject.tag);
		if (collision.gameObject.tag == "Player" && this.gameObject.tag == "PlaneFail")
		
		{
			Application.LoadLevel("Fail");
		}
	}
}
