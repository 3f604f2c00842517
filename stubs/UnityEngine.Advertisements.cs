// Stand-in for Unity's ads service, no part of the program: it plays no ad, logs the placement
// and hands the result to the caller's callback at once.
using System;

namespace UnityEngine.Advertisements {

	public enum ShowResult {
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions {

		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {

		// What every show reports; only a test sets another result.
		public static ShowResult result = ShowResult.Finished;

		public static bool IsReady (string placementId) {
			return true;
		}

		public static void Show (string placementId, ShowOptions options) {
			Debug.Log ("Advertisement \"" + placementId + "\": " + result);
			options.resultCallback (result);
		}
	}
}
