// Stand-in for the Unity engine, no part of the program: only what the scripts in src/ call,
// so that they build and run without Unity.
using System;

namespace UnityEngine {

	public class MonoBehaviour {

		public bool enabled = true;
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void LogError (object message) {
			Console.Error.WriteLine (message);
		}
	}

	public static class Random {

		// min is included and max excluded.
		public static int Range (int min, int max) {
			return System.Random.Shared.Next (min, max);
		}
	}
}
