// Stand-in for the Chartboost SDK, which can't be had here: only what Ads calls. It shows no ad;
// each show prints one line.
using System;
using System.Collections.Generic;

namespace ChartboostSDK
{
	public class CBLocation
	{
		public static readonly CBLocation Default = new CBLocation("Default");
		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		static readonly HashSet<CBLocation> cached = new HashSet<CBLocation>();

		public static void cacheInterstitial(CBLocation location)
		{
			cached.Add(location);
		}

		public static bool hasInterstitial(CBLocation location)
		{
			return cached.Contains(location);
		}

		// With no interstitial cached at the location, nothing shows.
		public static void showInterstitial(CBLocation location)
		{
			if (cached.Remove(location))
				Console.WriteLine("Chartboost interstitial shown at " + location);
		}

		public static void showRewardedVideo(CBLocation location)
		{
			Console.WriteLine("Chartboost rewarded video shown at " + location);
		}
	}
}
