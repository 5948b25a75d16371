/*
 * Sets up the interstitial ad networks and routes menu button presses to analytics events, ad
 * displays, scene loads, store pages or quitting. Start initializes Google Mobile Ad only if
 * needed, preloads an AdMob interstitial and caches a Chartboost one. showCB and showFullAds each
 * pick one network by readiness and log the choice to Google Analytics. showCB shows an ad only on
 * some calls, while showFullAds always tries one and falls back to Unity Ads.
 */
using UnityEngine;
using UnityEngine.UI;
using ChartboostSDK;

public class AdController : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Debug.Log (GoogleMobileAd.IsInited);
		if (!GoogleMobileAd.IsInited) {
			GoogleMobileAd.Init ();
		}
		if (!GoogleMobileAd.IsInterstitialReady) {
			GoogleMobileAd.LoadInterstitialAd ();
		}
		if (!Chartboost.hasInterstitial (CBLocation.Default)) {
			Chartboost.cacheInterstitial (CBLocation.Default);
		}
	}

	/// <summary>
	/// Shows an ad on only one call in five, on average, and tries Chartboost first, then AdMob.
	/// </summary>
	public static void showCB(){
		if (!GoogleMobileAd.IsInterstitialReady) {
			GoogleMobileAd.LoadInterstitialAd ();
		}
		string PCorAndroid = "PC";
		PCorAndroid = "Android";
		// Random.Range with integer bounds excludes the upper bound, so randomNum is 1 to 5 and
		// only the value 4 leads to an ad.
		int randomNum = Random.Range (1, 6);
		if (randomNum == 4) {
			if (Chartboost.hasInterstitial(CBLocation.Default))
			{
				Debug.Log("WooHoo Chartboost");
				SA.Analytics.Google.Manager.Client.SendEventHit ("Show Chartboost Interstitial","Show Chartboost Interstitial : "+PCorAndroid, "Show Chartboost Interstitial : "+PCorAndroid, 1);
				Chartboost.showInterstitial(CBLocation.Default);
			}
			else if (GoogleMobileAd.IsInterstitialReady)
			{
				Debug.Log("WooHoo admob");
				SA.Analytics.Google.Manager.Client.SendEventHit ("Show admob Interstitial","Show admob Interstitial : "+PCorAndroid, "Show admob Interstitial : "+PCorAndroid, 1);
				GoogleMobileAd.ShowInterstitialAd();
				// Requests the next AdMob interstitial right away, so a later call can find one
				// ready.
				GoogleMobileAd.LoadInterstitialAd();
			}
			else
			{
				Debug.Log("WooHoo Unity");
				SA.Analytics.Google.Manager.Client.SendEventHit ("Show Unity Interstitial","Show Unity Interstitial : "+PCorAndroid, "Show Unity Interstitial : "+PCorAndroid, 1);
				// Unity Ads is the last resort and is shown without any readiness check.
				UnityEngine.Advertisements.Advertisement.Show();
			}
		}
	}

	public static void showFullAds()
	{
		string PCorAndroid = "PC";
		PCorAndroid = "Android";
		Debug.Log("IsInterstitialReady="+GoogleMobileAd.IsInterstitialReady);
		// Tries AdMob before Chartboost, the reverse of the order in showCB.
		if (GoogleMobileAd.IsInterstitialReady)
		{
			Debug.Log("WooHoo admob");
			SA.Analytics.Google.Manager.Client.SendEventHit ("Show admob Interstitial","Show admob Interstitial : "+PCorAndroid, "Show admob Interstitial : "+PCorAndroid, 1);
			GoogleMobileAd.ShowInterstitialAd();
		}
		else if (Chartboost.hasInterstitial(CBLocation.Default))
		{
			Debug.Log("WooHoo Chartboost");
			SA.Analytics.Google.Manager.Client.SendEventHit ("Show Chartboost Interstitial","Show Chartboost Interstitial : "+PCorAndroid, "Show Chartboost Interstitial : "+PCorAndroid, 1);
			Chartboost.showInterstitial(CBLocation.Default);
		}
		else
		{
			Debug.Log("WooHoo Unity");
			SA.Analytics.Google.Manager.Client.SendEventHit ("Show Unity Interstitial","Show Unity Interstitial : "+PCorAndroid, "Show Unity Interstitial : "+PCorAndroid, 1);
			UnityEngine.Advertisements.Advertisement.Show();
		}
		// Runs after every branch, so an AdMob load is requested even when Chartboost or Unity Ads
		// was shown.
		GoogleMobileAd.LoadInterstitialAd();
	}

	public void goPlay(){
		SA.Analytics.Google.Manager.Client.SendEventHit ("Click Play Android","Play Game","Play Game", 1);
		showFullAds ();
		// LoadLevel is called straight after the ad request, so the game scene loads without
		// waiting for the ad to close.
		Application.LoadLevel ("scene");
	}

	public static void goHomeBtn(){
		Debug.Log ("Click Go Home");
		SA.Analytics.Google.Manager.Client.SendEventHit ("Click Go Home Android","Go Home","Go Home", 1);
	}

	public static void rateUs(){
		Debug.Log ("Click Rate Us");
		SA.Analytics.Google.Manager.Client.SendEventHit ("Click rate us Android","Rate us","Rate us", 1);
		Application.OpenURL("market://details?id=com.zennofen.christmasdentist");
	}

	public static void seeMore(){
		Debug.Log ("Click See More");
		SA.Analytics.Google.Manager.Client.SendEventHit ("Click See More Android","See More","See More", 1);
		Application.OpenURL("market://search?q=pub:ZennoFen");
	}

	public void goExit(){
		Debug.Log ("Click Exit");
		SA.Analytics.Google.Manager.Client.SendEventHit ("Click Exit","Click Exit Android","Click Exit Android", 1);
		Application.Quit ();
	}

}
