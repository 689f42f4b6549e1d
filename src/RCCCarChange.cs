/*
 * Runs a car-selection screen from the object that holds the camera. Awake gathers the ten
 * assigned cars into an array, Update eases the camera toward the chosen car, and the OnGUI
 * buttons change the choice or confirm it. Select clears selectScreen, which stops both the easing
 * and the buttons. It then lets the chosen car be driven, starts its engine and gives it to both
 * camera scripts as their target.
 */
using UnityEngine;

public class RCCCarChange : MonoBehaviour {

    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject car4;
    public GameObject car5;
    public GameObject car6;
    public GameObject car7;
    public GameObject car8;
    public GameObject car9;
    public GameObject car10;
    GameObject[] objects;
    GameObject activeObject;
    int activeObjectIdx			= 0;
    Camera mainCamera;

    bool selectScreen			= true;

    public Vector3 cameraOffset = new Vector3(0f,1f,0f);

    public static bool GameStart;
    void Awake(){
		// The array order sets the cycling order, and Next and Previous wrap at the ends, so index
		// 9 goes to 0 and 0 goes to 9.
		objects = new GameObject[] { car1, car2, car3, car4, car5, car6, car7, car8, car9, car10 };
		mainCamera = GetComponent<Camera>();
	}
    /// <summary>
    /// Starts the engine of the car in slot 0, whichever car is chosen, and sets the shared static
    /// GameStart flag.
    /// </summary>
    void gamestart(){
		GameStart = true;
		objects[0].GetComponent<RCCCarControllerV2>().KillOrStartEngine();
		this.GetComponent<RCCCamManager>().cameraChangeCount = 5;
		GetComponent<RCCCamManager>().ChangeCamera();
		}
	
	// Update is called once per frame
	void Update () {
	
        if(selectScreen){
		// The target sits 15 units behind the camera's facing, plus cameraOffset. Each frame the
		// camera covers deltaTime×5 of the remaining gap, which is about 8% of it at 60 fps.
		mainCamera.transform.position = Vector3.Lerp(mainCamera.transform.position, objects[(activeObjectIdx)].transform.position + -mainCamera.transform.forward * 15f + cameraOffset,  Time.deltaTime * 5f);
		}
    }
	void OnGUI(){
		if(selectScreen){
		GUIStyle button		= GUI.skin.GetStyle("Button");
		button.alignment		= TextAnchor.MiddleCenter;

		if(GUI.Button(new Rect(Screen.width / 2 + 65, Screen.height - 100, 120f, 50f), "Next")){
			activeObjectIdx++;
			if(activeObjectIdx >= objects.Length){
				activeObjectIdx		= 0;
			}
		}

		if(GUI.Button(new Rect(Screen.width / 2 - 185, Screen.height - 100, 120f, 50f), "Previous")){
			activeObjectIdx--;
			if(activeObjectIdx < 0){
				activeObjectIdx		= (objects.Length - 1);
			}
		}

		if(GUI.Button(new Rect(Screen.width / 2 - 60, Screen.height - 100, 120f, 50f), "Select")){
			selectScreen			= false;
			objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().canControl				= true;
			objects[activeObjectIdx].GetComponent<RCCCarControllerV2>().KillOrStartEngine();
			GetComponent<RCCCamManager>().enabled	= true;
			GetComponent<RCCCamManager>().target		= objects[activeObjectIdx].transform;
			GetComponent<RCCCarCamera>().playerCar	= objects[activeObjectIdx].transform;
			this.GetComponent<RCCCamManager>().cameraChangeCount = 5;
			GetComponent<RCCCamManager>().ChangeCamera();
			}
			}
		}
}
