// Stand-in for the vehicle package's car controller and cameras (not its code): no vehicle physics.
// The camera manager points the chase camera and every fixed camera at its target.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour {
	public bool canControl;
	public bool engineRunning;

	public void KillOrStartEngine () {
		engineRunning = !engineRunning;
	}
}

public class RCCCamManager : MonoBehaviour {
	public Transform target;
	public int cameraChangeCount;

	public void ChangeCamera () {
		cameraChangeCount++;
		if (cameraChangeCount > 5) cameraChangeCount = 0;
		GetComponent<RCCCarCamera>().playerCar = target;
		foreach (RCCChildFixedCam cam in FindObjectsOfType<RCCChildFixedCam>()) {
			cam.player = target;
		}
	}
}

public class RCCCarCamera : MonoBehaviour {
	public Transform playerCar;

	// Keeps the camera behind and above the car.
	void Update () {
		if (playerCar == null) return;
		transform.position = playerCar.position - playerCar.forward * 6f + new Vector3(0, 2f, 0);
	}
}
