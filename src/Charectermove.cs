using UnityEngine;

public class Charectermove : MonoBehaviour {


	private Rigidbody rb;
	public float fource=50f;
	// Use this for initialization
	void Start () {
	
		rb = GetComponent<Rigidbody> ();
	
	}
	
	// Update is called once per frame
	void Update () {
		rb.velocity = transform.forward * Time.deltaTime * fource;
	}
}
