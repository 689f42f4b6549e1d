/*
 * Start and Update have empty bodies, so this component has no effect.
 */
using UnityEngine;

public class RCCCockpitCamera : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
