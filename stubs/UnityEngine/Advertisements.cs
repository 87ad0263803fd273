// Stand-in for the ad service: it plays no ad, and reports every placement as watched to the end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static bool IsReady(string placementId) => true;

		public static void Show(string placementId, ShowOptions options)
		{
			Engine.Print("Ad " + placementId + " shown");
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
