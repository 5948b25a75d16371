// Stand-in for the Unity engine: only the members that the scripts call. There are no scenes,
// store or window here, so loading a level, opening a URL and quitting are written to standard output.
using System;
using System.Collections;
using System.Threading;

namespace UnityEngine {

	public class MonoBehaviour {

		public void StartCoroutine(IEnumerator routine) {
			while (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				if (wait != null) {
					Thread.Sleep((int)(wait.seconds * 1000));
				}
			}
		}
	}

	public class WaitForSeconds {
		public readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Time {
		public static float timeScale;
	}

	public static class Application {
		public static void LoadLevel(string name) {
			Console.WriteLine("Load level: " + name);
		}

		public static void OpenURL(string url) {
			Console.WriteLine("Open URL: " + url);
		}

		public static void Quit() {
			Console.WriteLine("Quit");
		}
	}
}

namespace UnityEngine.UI {
}
