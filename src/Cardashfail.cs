using UnityEngine;

public class Cardashfail : MonoBehaviour {


	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnCollisionEnter(Collision collision)

	{

		if (collision.gameObject.tag == "Player" && this.gameObject.tag == "obstacle")

		{
			Invoke("Callwin", 7.5f);
		}
	}
	void Callwin()
	{
		Application.LoadLevel("Fail");
	}
}
