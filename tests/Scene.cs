using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ChartboostSDK;
using GoogleMobileAds.Api;
using Xunit;

// The scripts and the stand-ins keep static state, as in one game process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
	/// <summary>
	/// Builds the host's scene as a new game process would have it: no ad loaded or cached, and
	/// Ads' static state as at launch.
	/// </summary>
	public static Dictionary<string, object> Fresh()
	{
		InterstitialAd.FinishLoads();
		Chartboost.showInterstitial(CBLocation.Default);
		foreach (string slot in new[] { "interstitial2", "interstitial0" })
			typeof(Ads).GetField(slot, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
		Ads.bFirst = true;
		Ads.showAdsCount = 0;
		GameR.gameState = GameState.MENU;
		return Program.BuildScene();
	}

	/// <summary>
	/// What the player sees while the action runs: the lines the engine and the ad networks print.
	/// </summary>
	public static string Seen(Action action)
	{
		StringWriter seen = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(seen);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return seen.ToString();
	}
}
