using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using ChartboostSDK;
using SA.Analytics.Google;
using UnityEngine;
using Xunit;

// One class, so that xunit runs these one at a time over the engine's and SDKs' shared state.
public class ScriptTests {
	StringWriter output = new StringWriter();

	public ScriptTests() {
		Console.SetOut(output);
		Run(new start(), "Awake");
	}

	static void Run(object script, string name) {
		// Only non-public instance methods are found, which fits the Awake and Start messages;
		// public handlers are invoked separately.
		script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}

	string Output() {
		string written = output.ToString();
		// Clearing the buffer keeps earlier writes out of the next check.
		output.GetStringBuilder().Clear();
		return written;
	}

	[Fact]
	public void SplashResetsTimeLoadsAdAndLoadsMenuAfterTwoSeconds() {
		Time.timeScale = 0;
		// Showing clears IsInterstitialReady, so the assert after Awake proves Awake loaded a new
		// one.
		GoogleMobileAd.ShowInterstitialAd();
		Run(new start(), "Awake");
		Assert.Equal(1, Time.timeScale);
		Assert.True(GoogleMobileAd.IsInterstitialReady);
		Output();
		Stopwatch watch = Stopwatch.StartNew();
		Run(new start(), "Start");
		// The stub's StartCoroutine sleeps on the calling thread; 1.9 leaves slack for timer
		// rounding.
		Assert.True(watch.Elapsed.TotalSeconds >= 1.9);
		Assert.Equal("start\nLoad level: Dentist\n", Output());
	}

	[Fact]
	public void MenuStartReadiesAdMobAndCachesChartboost() {
		GoogleMobileAd.ShowInterstitialAd();
		Chartboost.showInterstitial(CBLocation.Default);
		Run(new AdController(), "Start");
		Assert.True(GoogleMobileAd.IsInited);
		Assert.True(GoogleMobileAd.IsInterstitialReady);
		Assert.True(Chartboost.hasInterstitial(CBLocation.Default));
	}

	[Fact]
	public void ShowFullAdsFallsFromAdMobToChartboostToUnity() {
		Output();
		AdController.showFullAds();
		Assert.Matches("Event: Show admob Interstitial.*\nAdMob interstitial shown\n$", Output());
		// The stub clears readiness when showing, so readiness here means showFullAds loaded
		// another ad.
		Assert.True(GoogleMobileAd.IsInterstitialReady);
		GoogleMobileAd.ShowInterstitialAd();
		Chartboost.cacheInterstitial(CBLocation.Default);
		Output();
		AdController.showFullAds();
		Assert.Matches("Event: Show Chartboost Interstitial.*\nChartboost interstitial shown\n$", Output());
		GoogleMobileAd.ShowInterstitialAd();
		Output();
		AdController.showFullAds();
		Assert.Matches("Event: Show Unity Interstitial.*\nUnity Ads video shown\n$", Output());
	}

	[Fact]
	public void ShowCBShowsOnOneCallInFiveChartboostFirst() {
		Run(new AdController(), "Start");
		Output();
		for (int call = 0; call < 4000; call++) {
			AdController.showCB();
		}
		string written = Output();
		int shown = Regex.Matches(written, "interstitial shown").Count;
		// 4000 calls at one in five expect about 800 shows; the range absorbs random spread.
		Assert.InRange(shown, 650, 950);
		Assert.StartsWith("WooHoo Chartboost", written);
		// Only the first show uses Chartboost's cached ad; every later one is AdMob.
		Assert.Equal(shown - 1, Regex.Matches(written, "AdMob interstitial shown").Count);
	}

	[Fact]
	public void GoPlaySendsEventShowsAdThenLoadsScene() {
		Output();
		new AdController().goPlay();
		Assert.Matches("^Event: Click Play Android.*\n(.*\n)*.*interstitial shown\nLoad level: scene\n$", Output());
	}

	[Theory]
	[InlineData("goHomeBtn", "Click Go Home\nEvent: Click Go Home Android, Go Home, Go Home, 1\n")]
	[InlineData("rateUs", "Click Rate Us\nEvent: Click rate us Android, Rate us, Rate us, 1\nOpen URL: market://details?id=com.zennofen.christmasdentist\n")]
	[InlineData("seeMore", "Click See More\nEvent: Click See More Android, See More, See More, 1\nOpen URL: market://search?q=pub:ZennoFen\n")]
	[InlineData("goExit", "Click Exit\nEvent: Click Exit, Click Exit Android, Click Exit Android, 1\nQuit\n")]
	public void MenuButtonSendsItsEventThenActs(string button, string expected) {
		Output();
		typeof(AdController).GetMethod(button).Invoke(new AdController(), null);
		Assert.Equal(expected, Output());
	}
}
