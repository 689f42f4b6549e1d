using UnityEngine;

public class planeanim : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		transform.position += transform.forward * Time.deltaTime * 20f;
	}
}
