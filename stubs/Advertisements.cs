// Stand-in for Unity Ads (UnityEngine.Advertisements), not the ad service: ready once initialized;
// each show prints what was shown, and a rewarded video is reported with `result` (watched to its
// end unless a test says otherwise).
using System;

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		static bool initialized;
		public static ShowResult result = ShowResult.Finished;

		public static void Initialize(string gameId, bool testMode) => initialized = true;

		public static bool IsReady(string placementId) => initialized;

		public static void Show() => Console.WriteLine("(ad) interstitial shown");

		public static void Show(string placementId, ShowOptions options) {
			Console.WriteLine("(ad) " + placementId + " shown: " + result);
			options.resultCallback(result);
		}
	}
}
