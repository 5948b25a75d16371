// Stand-in for the Google Analytics plugin: there is no server, so each hit is written to standard output.
using System;

namespace SA.Analytics.Google {

	public static class Manager {
		public static Client Client { get; private set; }

		public static void StartTracking() {
			Client = new Client();
		}
	}

	public class Client {
		public void SendEventHit(string category, string action, string label, int value) {
			Console.WriteLine("Event: " + category + ", " + action + ", " + label + ", " + value);
		}
	}
}
