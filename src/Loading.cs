/*
 * Runs the loading scene. Update checks the streaming progress of the scene named in the static
 * levelName. Once progress reports 1, it starts a coroutine that waits 2 s and then loads that
 * scene. Levelbtns sets levelName before it loads this scene.
 */
using UnityEngine;
using System.Collections;
public class Loading : MonoBehaviour
{
	private Rect wheelPosition;
	private Vector2 wheelCenter;
	private GUITexture menuScreenButtonStrip;
	private GUITexture downStrip;
	private float min;
	public static int getLevelName;
	private float angle=10;
	private Vector2 deltaPivot=Vector2.zero;
	private Vector3 _homePos=new Vector3(0,0.9f,6);	
	private Vector3 _backPos=new Vector3(0,0,5);
	private Vector3 _moreGamesPos=new Vector3(0.865f,0.91f,10);
	private Vector3 _continuePos=new Vector3(0.82f,0,5);
	
	private Vector3 _wheelPos=new Vector3(0.4f,1.2f,6);
	
	public static string levelName="Loading";
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		angle+=100*Time.deltaTime;
		float progress=Application.GetStreamProgressForLevel(levelName);
		if(min<=progress)
		{
			min++;
		}
		if(Application.GetStreamProgressForLevel(levelName)==1)
		{
			StartCoroutine(wait());
		}
		if (Input.GetMouseButtonDown (0)) {
			MovingControls (Input.mousePosition);
			
		}
		
	}
	
	
	void MovingControls(Vector2 position)
	{
	}
	void OnGUI()
	{
		Matrix4x4 matrix=GUI.matrix;
		GUI.matrix=matrix;
	}
	IEnumerator wait()
	{
		// The two-second pause keeps the loading screen on screen even when the target scene is
		// ready at once.
		yield return new WaitForSeconds(2f);
		
		Application.LoadLevel(levelName);
	}
	
}
