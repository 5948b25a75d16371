// Stand-in for Unity Ads: keeps the game id and writes the video that a device would show.
using System;

namespace UnityEngine.Advertisements {

	public static class Advertisement {
		static string gameId;

		public static void Initialize(string gameId) {
			Advertisement.gameId = gameId;
		}

		public static void Show() {
			Console.WriteLine(gameId == null ? "Unity Ads not initialised" : "Unity Ads video shown");
		}
	}
}
