// Stand-in for the AdMob plugin: there is no network, so a load makes an interstitial ready at once
// once inited, and showing it writes it to standard output.
using System;

public static class GoogleMobileAd {
	public static bool IsInited { get; private set; }
	public static bool IsInterstitialReady { get; private set; }

	public static void Init() {
		IsInited = true;
	}

	public static void LoadInterstitialAd() {
		if (IsInited) {
			IsInterstitialReady = true;
		}
	}

	public static void ShowInterstitialAd() {
		if (IsInterstitialReady) {
			Console.WriteLine("AdMob interstitial shown");
			IsInterstitialReady = false;
		}
	}
}
