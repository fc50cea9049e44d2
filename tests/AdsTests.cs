using System.Collections.Generic;
using ChartboostSDK;
using GoogleMobileAds.Api;
using Xunit;

public class AdsTests
{
	[Fact]
	public void StartShowsTheBannerAndOnlyTheFirstFinishedLoadHidesTheLoadingScreen()
	{
		Dictionary<string, object> scene = null;
		// The scene is built inside Seen so that the banner line printed during Start is captured.
		// The lambda hands the scene out through the outer variable.
		string start = Scene.Seen(() => scene = Scene.Fresh());
		Assert.Contains("AdMob banner shown at the bottom", start);
		Assert.DoesNotContain("Loading hidden", start);
		// The first frame finishes the load begun at Start, and that finished load hides the
		// loading screen.
		Assert.Contains("Loading hidden", Scene.Seen(InterstitialAd.FinishLoads));
		Ads ads = (Ads)scene["Ads"];
		// A later load that finishes must print no second hide line.
		Assert.DoesNotContain("Loading hidden", Scene.Seen(() => { ads.loadAdMobInterstitial(); InterstitialAd.FinishLoads(); }));
	}

	[Fact]
	public void ShowAllAdsSendsTheVeryFirstRequestToAdMob()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		InterstitialAd.FinishLoads();
		Chartboost.cacheInterstitial(CBLocation.Default);
		// Reset after the setup calls so the count below holds only what showAllAds adds, even
		// though Chartboost already has an interstitial cached.
		Ads.showAdsCount = 0;
		Assert.Contains("AdMob interstitial shown", Scene.Seen(ads.showAllAds));
		Assert.Equal(1, Ads.showAdsCount);
	}

	[Fact]
	public void TheAdMobChainReloadsASlotAfterAShowAndFallsToUnityAdsThenToChartboost()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		InterstitialAd.FinishLoads();
		Assert.Contains("AdMob interstitial shown", Scene.Seen(() => ads.ShowAllAdsByIndex(1)));
		InterstitialAd.FinishLoads();
		// Slot 2, loaded because slot 1 showed.
		Assert.Contains("AdMob interstitial shown", Scene.Seen(() => ads.ShowAllAdsByIndex(1)));
		// No frame has passed since slot 2 showed, so AdMob has nothing loaded and index 1 falls
		// to Unity Ads.
		Assert.Contains("Unity Ads video shown", Scene.Seen(() => ads.ShowAllAdsByIndex(1)));
		// Cached by the fallback before.
		Assert.Contains("Chartboost interstitial shown", Scene.Seen(() => ads.ShowAllAdsByIndex(1)));
	}

	[Fact]
	public void GetShowAdsIndexPicksWithoutCountingAndShowAllAdsByIndexShowsThatPick()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		Chartboost.cacheInterstitial(CBLocation.Default);
		// Picking with Chartboost cached gives 1 and leaves the count at 0.
		Assert.Equal(1, ads.getShowAdsIndex());
		Assert.Equal(0, Ads.showAdsCount);
		Assert.Contains("Chartboost interstitial shown", Scene.Seen(() => ads.ShowAllAdsByIndex(0)));
	}

	[Fact]
	public void ShowChartboostFallsBackToAdMobWhenNothingIsCached()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		InterstitialAd.FinishLoads();
		// Nothing is cached at first, so AdMob shows. The second call shows Chartboost, which the
		// first call left cached.
		Assert.Contains("AdMob interstitial shown", Scene.Seen(ads.showChartboost));
		Assert.Contains("Chartboost interstitial shown", Scene.Seen(ads.showChartboost));
		Chartboost.cacheInterstitial(CBLocation.Default);
		Assert.Contains("Chartboost", Scene.Seen(ads.showChartboostTest));
	}

	[Fact]
	public void TheOnlyCallsTellWhetherTheirNetworkShowed()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		bool shown = true;
		// No frame has passed, so AdMob has nothing loaded. Unity Ads shows instead, and false
		// tells that AdMob itself did not.
		Assert.Contains("Unity Ads video shown", Scene.Seen(() => shown = ads.showAdMobInterstitialOnly()));
		Assert.False(shown);
		InterstitialAd.FinishLoads();
		Assert.True(ads.showAdMobInterstitialOnly());
		// This returns false with nothing cached, yet leaves one cached for the next call.
		Assert.False(ads.showChartboostOnly());
		Assert.True(ads.showChartboostOnly());
	}

	[Fact]
	public void TheBannerHidesAndShowsAgain()
	{
		Ads ads = (Ads)Scene.Fresh()["Ads"];
		// Exact match: hiding the banner prints this one line only.
		Assert.Equal("AdMob banner hidden\n", Scene.Seen(ads.hideAdmob));
		Assert.Contains("AdMob banner shown", Scene.Seen(ads.displayAdmob));
	}
}
