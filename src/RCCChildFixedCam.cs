using UnityEngine;

/*
Fixed-position camera for each cars. You can add as childs to the cars as many as you want.
*/

public class RCCChildFixedCam : MonoBehaviour {

	[HideInInspector]
	public Transform player;

	/// <summary>
	/// Turns to face player every frame. player is hidden from the Inspector, so it is expected to
	/// be assigned from code.
	/// </summary>
	void Update () {
		transform.LookAt(player);
	}

}
