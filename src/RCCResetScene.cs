using UnityEngine;

/*
Add it to any object in the scene and when you hit "R" key, it'll restart current level.
*/

public class RCCResetScene : MonoBehaviour {

	/// <summary>
	/// GetKeyUp fires once per release, so holding R reloads only once. Reusing the loaded index
	/// restarts the same scene.
	/// </summary>
	void Update () {
		// Reset level when press R button.
		if(Input.GetKeyUp(KeyCode.R))Application.LoadLevel(Application.loadedLevel);
	}

}
