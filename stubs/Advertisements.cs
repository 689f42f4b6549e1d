// Stand-in for the Unity Ads package (not its code): an ad service, not rebuilt; Show only logs.
namespace UnityEngine.Advertisements {

	public static class Advertisement {
		public static void Show () {
			Debug.Log("Unity Ads: video ad shows");
		}
	}
}
