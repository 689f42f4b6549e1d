/*
 * When the player hits a Dash-tagged object, this plays the scene's BloodParticle effect. 0.95 s
 * later it destroys itself and loads the Fail scene.
 */
using UnityEngine;

public class PlayerDash : MonoBehaviour {
	
	
	public ParticleSystem EnemyBlood1;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnCollisionEnter(Collision collision)
		
	{
		
		if (collision.gameObject.tag == "Player" && this.gameObject.tag == "Dash")
			
		{
			EnemyBlood1 = GameObject.Find("BloodParticle").GetComponent<ParticleSystem>();
			EnemyBlood1.Play();
			
			
			Invoke ("Destroy",0.95f);	
			
		}
		
	}
	
	void Destroy()
	{
		
		Destroy (this.gameObject);
		Application.LoadLevel("Fail");
	}
}
