// Stand-in for the AdMob plug-in, which can't be had here: only what Ads calls. It shows no ad;
// each show prints one line.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition
	{
		Bottom
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView
	{
		readonly string adUnitId;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			Show();
		}

		public void Show()
		{
			Console.WriteLine("AdMob banner shown at the bottom: " + adUnitId);
		}

		public void Hide()
		{
			Console.WriteLine("AdMob banner hidden");
		}
	}

	public class InterstitialAd
	{
		// Loads under way: they finish when the next frame passes.
		static readonly List<InterstitialAd> loading = new List<InterstitialAd>();
		readonly string adUnitId;
		bool loaded;

		public event EventHandler<EventArgs> OnAdLoaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loading.Add(this);
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			loaded = false;
			Console.WriteLine("AdMob interstitial shown: " + adUnitId);
		}

		// A destroyed ad's load never finishes.
		public void Destroy()
		{
			loading.Remove(this);
			loaded = false;
		}

		// The host calls this once for each frame that passes.
		public static void FinishLoads()
		{
			InterstitialAd[] finished = loading.ToArray();
			loading.Clear();
			foreach (InterstitialAd ad in finished)
			{
				ad.loaded = true;
				if (ad.OnAdLoaded != null)
					ad.OnAdLoaded(ad, EventArgs.Empty);
			}
		}
	}
}
