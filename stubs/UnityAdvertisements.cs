// Stand-in for Unity Ads, which can't be had here: only what UnityAds calls. It shows no video;
// each show prints one line.
using System;

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static string gameId;

		public static void Initialize(string gameId)
		{
			Advertisement.gameId = gameId;
		}

		public static void Show()
		{
			Console.WriteLine("Unity Ads video shown: " + gameId);
		}
	}
}
