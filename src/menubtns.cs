/*
 * Handles menu buttons. The navigation buttons store the target scene name in Loading.levelName
 * and then open the Loading scene. The purchase buttons go through the GoogleIAB billing plugin.
 */
using UnityEngine;
using Prime31;

public class menubtns : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void Play()
	{
		Loading.levelName = "Levelselection";
		Application.LoadLevel("Loading");
	}
	public void Settings()
	{
		Loading.levelName = "Settings";
		Application.LoadLevel("Loading");
	}
	public void Store()
	{
		Loading.levelName = "Store";
		Application.LoadLevel("Loading");
	}
	public void Home()
	{
		Loading.levelName = "Menu";
		Application.LoadLevel("Loading");
	}
	public void Next()
	{
		Loading.levelName = "Levelselection";
		Application.LoadLevel("Loading");
	}

	/// <summary>
	/// Builds the scene name from the saved level number, so a CurrentLevel of 3 loads Level3. It
	/// also resets the saved health to 3 before loading.
	/// </summary>
	public void Retry()
	{
		int level = PlayerPrefs.GetInt("CurrentLevel");
		Loading.levelName = "Level" + level;
        PlayerPrefs.SetInt("health", 3);
		Application.LoadLevel("Loading");
	}
	public void More()
	{
		GameConfigs.mee.ShowMoreGames();
		Debug.Log("more...");
	}
	public void Noads()
	{
		GoogleIAB.purchaseProduct("com.prisoner.transporter.noads");
		Debug.Log("noads...");
	}
	public void Restore()
	{
		// Asks the billing plugin for the inventory of the same two product ids that the buy
		// buttons use.
		string[] skus = new string[] { "com.prisoner.transporter.noads", "com.prisoner.transporter.unlocklevels"};
		GoogleIAB.queryInventory( skus );
		Debug.Log("restore...");
	}
	public void AllLevels()
	{
		GoogleIAB.purchaseProduct("com.prisoner.transporter.unlocklevels");
		Debug.Log("Alllevels...");
	}
}
