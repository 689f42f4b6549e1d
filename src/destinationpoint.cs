/*
 * Handles the player reaching a pickup point, with the branch chosen by this object's own tag,
 * Destination through Destination4. Each branch hides the mobile controls, and most show helper
 * characters and move the guide arrow on; later branches also tween a dustbin. An Invoke chain
 * then hides the characters, shows the matching dustbin on playerTruckinElements and ends in
 * Levelcount. Levelcount restores the controls, counts the target and removes this point.
 */
using UnityEngine;

public class destinationpoint : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter (Collision collision) {
		print("destination="+collision.gameObject.name);
		// Only a collider tagged Player counts. The tag checks are separate ifs, but an object has
		// one tag, so at most one branch runs.
		if (collision.gameObject.tag=="Player" &&this.gameObject.tag=="Destination")
		{
			print ("Destnation touch");
			
			controlsonoff.instance.mobileControls.gameObject.SetActive(false);
			controlsonoff.instance.char1.gameObject.SetActive(true);
			controlsonoff.instance.char3.gameObject.SetActive(true);
			Arrowgameobjects.instance.arrow1.SetActive(false);
			Arrowgameobjects.instance.arrow2.SetActive(true);
			// For the first point the chain takes 0.5 + 1.8 + 0.5 = 2.8 seconds from touch to
			// Levelcount, by way of Timedestination and Controls.
			Invoke("Timedestination",0.5f);
		}



		if (collision.gameObject.tag=="Player" &&this.gameObject.tag=="Destination1")
		{
			print ("Destnation touch");
			
			controlsonoff.instance.mobileControls.gameObject.SetActive(false);
			controlsonoff.instance.char4.gameObject.SetActive(true);

			Arrowgameobjects.instance.arrow3.SetActive(true);
			Arrowgameobjects.instance.arrow2.SetActive(false);
			iTween.MoveTo (controlsonoff.instance.dustbin2.gameObject, iTween.Hash ("y",0.4, "time",0.5f));
			// 0.35 seconds, slightly before the 0.5 second tween ends, followed by 0.5 more to
			// Levelcount.
			Invoke("Dustbin2",0.35f );

		}
		if (collision.gameObject.tag=="Player" &&this.gameObject.tag=="Destination2")
		{
			print ("Destnation touch");
			
			controlsonoff.instance.mobileControls.gameObject.SetActive(false);
			controlsonoff.instance.char5.gameObject.SetActive(true);
			Arrowgameobjects.instance.arrow4.SetActive(true);
			Arrowgameobjects.instance.arrow3.SetActive(false);
			iTween.MoveTo (controlsonoff.instance.dustbin3.gameObject, iTween.Hash ("y",1.5, "time",0.5f));
			Invoke("Dustbin3",0.5f);
		}
		if (collision.gameObject.tag=="Player" &&this.gameObject.tag=="Destination3")
		{
			print ("Destnation touch");
			
			controlsonoff.instance.mobileControls.gameObject.SetActive(false);
			controlsonoff.instance.char6.gameObject.SetActive(true);
			Arrowgameobjects.instance.arrow5.SetActive(true);
			Arrowgameobjects.instance.arrow4.SetActive(false);
			iTween.MoveTo (controlsonoff.instance.dustbin4.gameObject, iTween.Hash ("y",1.5, "time",0.5f));
			Invoke("Dustbin4",0.5f);
		}
		if (collision.gameObject.tag=="Player" &&this.gameObject.tag=="Destination4")
		{
			print ("Destnation touch");
			
			controlsonoff.instance.mobileControls.gameObject.SetActive(false);
			// No character is shown here; Dustbin5 hides char6, which the Destination3 branch
			// turned on.
			iTween.MoveTo (controlsonoff.instance.dustbin5.gameObject, iTween.Hash ("y",1.5, "time",0.5f));
			Invoke("Dustbin5",0.5f);
		}

	}
	void Timedestination(){
		
		controlsonoff.instance.dustbin.gameObject.SetActive(false);
		controlsonoff.instance.char1.gameObject.SetActive(false);
		controlsonoff.instance.char2.gameObject.SetActive(true);
		Invoke("Controls",1.8f);
	}
	void Controls ()
	{
		controlsonoff.instance.char2.gameObject.SetActive (false);
		playerTruckinElements.instance.dustbin1.gameObject.SetActive (true);
		Invoke ("Levelcount", 0.5f);
	}
	void Dustbin2(){		
	
		controlsonoff.instance.char3.gameObject.SetActive(false);
		playerTruckinElements.instance.dustbin2.gameObject.SetActive(true);
		Invoke("Levelcount",0.5f);
	}
	void Dustbin3(){
		
		controlsonoff.instance.char4.gameObject.SetActive(false);
		playerTruckinElements.instance.dustbin3.gameObject.SetActive(true);
		Invoke("Levelcount",0.5f);
	}
	void Dustbin4(){
		
		controlsonoff.instance.char5.gameObject.SetActive(false);
		playerTruckinElements.instance.dustbin4.gameObject.SetActive(true);
		Invoke("Levelcount",0.5f);
	}
	void Dustbin5(){
		
		controlsonoff.instance.char6.gameObject.SetActive(false);
		playerTruckinElements.instance.dustbin5.gameObject.SetActive(true);
		Invoke("Levelcount",0.5f);
	}
	void Levelcount()
	{
		// Destroy takes effect at the end of the frame, so the two lines after it still run.
		Destroy(this.gameObject);
		controlsonoff.instance.mobileControls.gameObject.SetActive(true);
		// The static counter on LevelTargetmanager, which each point raises by one once its chain
		// finishes.
		LevelTargetmanager.TargetsFinished ++;
	}
	
	
	
}
