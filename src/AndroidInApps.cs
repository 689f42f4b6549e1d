/*
 * Connects Google Play in-app billing through the Prime31 GoogleIAB plugin and turns owned
 * products into PlayerPrefs flags. Start keeps the instance, initialises billing, subscribes the
 * handlers, then queries inventory for two SKUs. A successful purchase and a successful inventory
 * query write the same keys, so ownership found by the query is written again on each launch. A
 * failed purchase starts a new inventory query.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class AndroidInApps : MonoBehaviour {


	public static AndroidInApps obj;
	
	// Use this for initialization
	void Start () {
		obj = this;
		
		string publicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		
		GoogleIAB.init( publicKey );
		
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		string[] skus = new string[] { "com.prisoner.transporter.noads", "com.prisoner.transporter.unlocklevels"};
		GoogleIAB.queryInventory( skus );

	}


	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		if(purchase.productId==("com.prisoner.transporter.noads"))
		{
				PlayerPrefs.SetInt("NoAdsBuy",1);
			}
		if(purchase.productId==("com.prisoner.transporter.unlocklevels"))
		{
				// Sets the unlocked count to 10 outright rather than adding to it, so the
				// Levelbtns checks open levels 1 to 10.
				PlayerPrefs.SetInt("TotalLevelsUnlocked",10);
			}
	}

	
	void purchaseFailedEvent( string error, int errorcode )
	{
		// Re-querying after a failure lets products the account already owns still set their
		// flags.
		string[] skus = new string[] { "com.prisoner.transporter.noads", "com.prisoner.transporter.unlocklevels"};
		GoogleIAB.queryInventory( skus );
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
	}
	
	
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		
		foreach( GooglePurchase purchase in purchases )
		{			
			if(purchase.productId==("com.prisoner.transporter.noads"))
			{
				PlayerPrefs.SetInt("NoAdsBuy",1);
				}
			if(purchase.productId==("com.prisoner.transporter.unlocklevels"))
			{
					PlayerPrefs.SetInt("TotalLevelsUnlocked",10);
				}
		}
	}
}
