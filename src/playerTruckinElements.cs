/*
 * Hides the five dustbin objects at start, then stores itself as the static instance. Other code
 * can reach these references only after this Start has run.
 */
using UnityEngine;

public class playerTruckinElements : MonoBehaviour
{

    public static playerTruckinElements instance;

	 public GameObject dustbin1;
	 public GameObject dustbin2;
	 public GameObject dustbin3;
	 public GameObject dustbin4;
	 public GameObject dustbin5;
	
	// Use this for initialization
	void Start ()
	{

        dustbin1.SetActive(false);
		dustbin2.SetActive(false);
		dustbin3.SetActive(false);
		dustbin4.SetActive(false);
		dustbin5.SetActive(false);

        instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
