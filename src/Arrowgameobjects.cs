using UnityEngine;

public class Arrowgameobjects : MonoBehaviour {





	public static Arrowgameobjects instance;
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject arrow3;
	public GameObject arrow4;
	public GameObject arrow5;
	// Use this for initialization
	void Start () {
		arrow1.SetActive (true);
		arrow2.SetActive (false);
		arrow3.SetActive(false);
		arrow4.SetActive (false);
		arrow5.SetActive (false);
		instance = this;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
