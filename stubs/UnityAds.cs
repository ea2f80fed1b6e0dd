// Stand-in for Unity Ads: shows nothing and prints a line for each show. An ad is ready after
// Initialize and used up by Show.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool ready;

		public static void Initialize(string gameId, bool testMode = false)
		{
			ready = true;
		}

		public static bool IsReady()
		{
			return ready;
		}

		public static void Show()
		{
			ready = false;
			Console.WriteLine("Unity Ads shown");
		}
	}
}
