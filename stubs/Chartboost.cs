// Stand-in for the Chartboost SDK: one cached interstitial per location, written to standard output
// when shown.
using System;
using System.Collections.Generic;

namespace ChartboostSDK {

	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation();
	}

	public static class Chartboost {
		static HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static bool hasInterstitial(CBLocation location) {
			return cached.Contains(location);
		}

		public static void cacheInterstitial(CBLocation location) {
			cached.Add(location);
		}

		public static void showInterstitial(CBLocation location) {
			if (cached.Remove(location)) {
				Console.WriteLine("Chartboost interstitial shown");
			}
		}
	}
}
