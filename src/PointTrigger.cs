using UnityEngine;

public class PointTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Only logs, and only when a "Point"-tagged object collides with one tagged "PointCam".
	/// </summary>
	void OnCollisionEnter(Collision Col){
		if(Col.gameObject.tag == "PointCam" && this.gameObject.tag == "Point"){
			Debug.Log("Point trigger enter");
		}
}
}
