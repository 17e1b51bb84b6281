// Plain stand-ins for the ad SDKs (Chartboost, the admob wrapper admobnew, AdController): they
// show no ad and write each call to the log.
using UnityEngine;

namespace ChartboostSDK
{
	public enum CBLocation
	{
		Default
	}

	public static class Chartboost
	{
		public static void cacheInterstitial(CBLocation location) { Debug.Log("Chartboost.cacheInterstitial " + location); }
		public static void showInterstitial(CBLocation location) { Debug.Log("Chartboost.showInterstitial " + location + ": no ad"); }
	}
}

public static class admobnew
{
	public static void showinerstial() { Debug.Log("admobnew.showinerstial: no ad"); }
}

public static class AdController
{
	public const int TYPE_DISPLAY = 1;

	public static void initAdWithSectionId(string sectionId, int type) { Debug.Log("AdController.initAdWithSectionId " + sectionId + " " + type); }
	public static void loadAd() { Debug.Log("AdController.loadAd: no ad"); }
}
