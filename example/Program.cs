// Plays Unity's part: runs the splash and the menu as the engine does, then calls the menu's
// button handler named on each line of standard input, as a Button's onClick does.
using System;
using System.Reflection;
using SA.Analytics.Google;

class Program {

	static void Main() {
		start splash = new start();
		Call(splash, "Awake", BindingFlags.NonPublic);
		Call(splash, "Start", BindingFlags.NonPublic);
		AdController menu = new AdController();
		Call(menu, "Start", BindingFlags.NonPublic);
		string button;
		while ((button = Console.ReadLine()) != null) {
			if (!Call(menu, button, BindingFlags.Public | BindingFlags.Static)) {
				Console.WriteLine("No button handler: " + button);
			}
		}
	}

	static bool Call(object target, string name, BindingFlags access) {
		MethodInfo method = target.GetType().GetMethod(name, access | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		if (method != null) {
			method.Invoke(target, null);
		}
		return method != null;
	}
}
