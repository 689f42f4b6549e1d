// Stand-in for the Prime31 Google Play billing and AdMob plug-ins (not their code). Billing answers
// unpaid: an inventory query owns nothing and every purchase fails. AdMob is an ad service and is
// not rebuilt: a requested interstitial is ready until it is shown.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31 {

	public class GooglePurchase {
		public string productId;

		public override string ToString () {
			return "GooglePurchase " + productId;
		}
	}

	public class GoogleSkuInfo {
		public string productId;

		public override string ToString () {
			return "GoogleSkuInfo " + productId;
		}
	}

	public static class GoogleIAB {
		static string publicKey;

		public static void init (string key) {
			publicKey = key;
		}

		public static void queryInventory (string[] skus) {
			GoogleIABManager.AnswerQuery(skus);
		}

		public static void purchaseProduct (string sku) {
			GoogleIABManager.AnswerPurchase(sku);
		}
	}

	public static class GoogleIABManager {
		public static event Action<GooglePurchase> purchaseSucceededEvent;
		public static event Action<string, int> purchaseFailedEvent;
		public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
		public static event Action<string> queryInventoryFailedEvent;

		internal static void AnswerQuery (string[] skus) {
			List<GoogleSkuInfo> infos = new List<GoogleSkuInfo>();
			foreach (string sku in skus) infos.Add(new GoogleSkuInfo { productId = sku });
			if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(new List<GooglePurchase>(), infos);
		}

		internal static void AnswerPurchase (string sku) {
			if (purchaseFailedEvent != null) purchaseFailedEvent("not purchased: " + sku, 1);
		}
	}

	public static class Utils {
		public static void logObject (object obj) {
			System.Collections.IEnumerable items = obj as System.Collections.IEnumerable;
			if (items == null || obj is string) {
				Debug.Log(obj);
				return;
			}
			foreach (object item in items) Debug.Log(item);
		}
	}

	public static class AdMobAndroid {
		static bool interstitialReady;

		public static void requestInterstital (string unitId) {
			Debug.Log("AdMob: interstitial requested for " + unitId);
			interstitialReady = true;
		}

		public static bool isInterstitalReady () {
			return interstitialReady;
		}

		public static void displayInterstital () {
			Debug.Log("AdMob: interstitial shows");
			interstitialReady = false;
		}
	}
}
