/*
 * Shows a bottom AdMob banner and rotates full-screen interstitials across three AdMob slots,
 * Chartboost and Unity Ads. Start publishes the instance through the static ads field, creates the
 * banner and loads the first slot. Showing a ready AdMob slot reloads a different slot, so a
 * replacement is already pending. When no slot is ready, callers fall back to Chartboost or Unity
 * Ads and start loading the third slot. The static rV and showAdsCount steer which network the
 * random pick uses.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using ChartboostSDK;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using System;

public class Ads : MonoBehaviour
{
    /// <summary>
    /// Cleared by the first load event of the first slot, so the loading screen is hidden only once
    /// per process.
    /// </summary>
    public static bool bFirst = true;
    public const string BANNERID = "YOUR_ADMOB_BANNER_ID";
    public const string INTERSID = "YOUR_ADMOB_INTERSTITIAL_ID";
    public static Ads ads;
    public static bool HasPlayedGame = false;
    public static bool LoadingAdsShowed = false;
    /// <summary>
    /// Last network choice: 0 means Chartboost, 1 means AdMob.
    /// </summary>
    public static int rV = -1;
    public static BannerView _bannerView;
    private static InterstitialAd interstitial;
    private static InterstitialAd interstitial2;
    private static InterstitialAd interstitial0 = null;

    /// <summary>
    /// While this is zero, the random pick is forced to AdMob.
    /// </summary>
    public static int showAdsCount = 0;

    private static int show3Ads = -1;

    void Start()
    {
        // Other scripts reach this component through Ads.ads, so Start must run before they call
        // it.
        ads = this;



        showAdmob();
        loadAdMobInterstitial();

    }

    void Update()
    {

    }

    public void showAdmob()
    {


        // Exceptions are swallowed, which leaves _bannerView unassigned if the banner could not be
        // built.
        try
        {
            string adUnitId = BANNERID;
            _bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
            AdRequest request = new AdRequest.Builder().Build();
            _bannerView.LoadAd(request);
        }

        catch (System.Exception)
        {

        }

    }

    public void loadAdMobInterstitial()
    {
        // The previous ad is destroyed before its reference is replaced.
        if (interstitial != null)
            interstitial.Destroy();
        interstitial = new InterstitialAd(Ads.INTERSID);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

        // The handler only acts on the first load of the session, because of bFirst.
        interstitial.OnAdLoaded += HandleInterstitialLoaded2;
    }

    public void loadAdMobInterstitial2()
    {
        if (interstitial2 != null)
            interstitial2.Destroy();
        interstitial2 = new InterstitialAd(Ads.INTERSID);
        AdRequest request = new AdRequest.Builder().Build();
        interstitial2.LoadAd(request);
    }

    /// <summary>
    /// Requires interstitial to be non-null, which Start ensures through loadAdMobInterstitial.
    /// </summary>
    bool CheckInterstitialLoaded()
    {
        if (interstitial.IsLoaded())
            return true;
        else if (interstitial2 != null && interstitial2.IsLoaded())
            return true;
        else if (interstitial0 != null && interstitial0.IsLoaded())
            return true;
        else
            return false;
    }

    /// <summary>
    /// Slots are tried in order: first, second, third. Showing the first reloads the second, and
    /// showing the second or third reloads the first.
    /// </summary>
    public void showAdMobInterstitial()
    {
        if (interstitial.IsLoaded() == true)
        {
            interstitial.Show();
            loadAdMobInterstitial2();
        }
        else if (interstitial2 != null && interstitial2.IsLoaded() == true)
        {
            interstitial2.Show();
            loadAdMobInterstitial();

        }
        else if (interstitial0 != null && interstitial0.IsLoaded() == true)
        {
            interstitial0.Show();
            loadAdMobInterstitial();

        }

        else
        {
            // With no AdMob slot ready, a cached Chartboost ad is preferred, otherwise Unity Ads
            // is shown.
            if (Chartboost.hasInterstitial(CBLocation.Default))
            {
                Chartboost.showInterstitial(CBLocation.Default);
                rV = 0;
            }
            else
            {
                UnityAds.unityads.ShowAds();
            }

            // Chartboost is re-cached and the third slot recreated so a later call has something
            // to show.
            Chartboost.cacheInterstitial(CBLocation.Default);

            if (interstitial0 != null)
                interstitial0.Destroy();
            interstitial0 = new InterstitialAd(Ads.INTERSID);
            AdRequest request = new AdRequest.Builder().Build();
            interstitial0.LoadAd(request);

        }

    }
    public void HandleInterstitialLoaded2(object sender, EventArgs args)
    {
        if (bFirst)
        {
            bFirst = false;
            // After this runs, showAdsCount is no longer zero, so the forced AdMob pick in
            // showAllAds stops applying.
            showAdsCount++;
            Loading.loadScript.HideLoadingDeleay();
        }
    }
    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
    }


    public void showAllAds()
    {
        // Range with ints excludes the upper bound, so this yields 0 or 1. With showAdsCount at 0
        // the pick becomes 1, which means AdMob.
        rV = UnityEngine.Random.Range(0, 2);
        if (showAdsCount == 0)
            rV = 1;

        switch (rV)
        {
            case 0:
                showChartboost();
                break;
            case 1:

                showAdMobInterstitial();
                break;
            default:
                showAdMobInterstitial();
                break;
        }
        showAdsCount++;


    }


    /// <summary>
    /// Makes the same pick as showAllAds without showing anything or counting, so the index can
    /// later go to ShowAllAdsByIndex.
    /// </summary>
    public int getShowAdsIndex()
    {
        rV = UnityEngine.Random.Range(0, 2);
        if (showAdsCount == 0)
            rV = 1;
        return rV;
    }

    public void ShowAllAdsByIndex(int index)
    {
        // Any index other than 0 falls through to AdMob.
        switch (index)
        {
            case 0:
                showChartboost();
                break;
            case 1:

                showAdMobInterstitial();
                break;
            default:
                showAdMobInterstitial();
                break;
        }
    }

    public void showChartboostTest()
    {
        // Picks a rewarded video or an interstitial with even odds, without checking the
        // Chartboost cache first.
        int i = UnityEngine.Random.Range(0, 2);
        if (i == 1)
        {
            Chartboost.showRewardedVideo(CBLocation.Default);

        }
        else
        {
            Chartboost.showInterstitial(CBLocation.Default);

        }

    }

    public void showChartboost()
    {
        // Tops up the first slot when no AdMob slot is ready.
        if (!CheckInterstitialLoaded())
        {
            loadAdMobInterstitial();
        }

        if (!Chartboost.hasInterstitial(CBLocation.Default))
        {
            // Records that AdMob was used instead; that path may still end in Unity Ads.
            rV = 1;
            showAdMobInterstitial();
        }
        else
        {
            Chartboost.showInterstitial(CBLocation.Default);

        }

        Chartboost.cacheInterstitial(CBLocation.Default);
    }


    /// <summary>
    /// Returns true only when an AdMob slot showed. A false return still shows Unity Ads and
    /// reloads the third slot.
    /// </summary>
    public bool showAdMobInterstitialOnly()
    {


        if (interstitial.IsLoaded() == true)
        {
            interstitial.Show();
            loadAdMobInterstitial2();
            return true;
        }
        else if (interstitial2 != null && interstitial2.IsLoaded() == true)
        {
            interstitial2.Show();
            loadAdMobInterstitial();
            return true;

        }
        else if (interstitial0 != null && interstitial0.IsLoaded() == true)
        {
            interstitial0.Show();
            loadAdMobInterstitial();
            return true;

        }

        else
        {
            if (interstitial0 != null)
                interstitial0.Destroy();
            interstitial0 = new InterstitialAd(Ads.INTERSID);
            AdRequest request = new AdRequest.Builder().Build();
            interstitial0.LoadAd(request);

            UnityAds.unityads.ShowAds();
            return false;
        }

    }

    /// <summary>
    /// Returns whether Chartboost showed, with no fallback to another network.
    /// </summary>
    public bool showChartboostOnly()
    {
        bool result = false;
        if (!CheckInterstitialLoaded())
        {
            loadAdMobInterstitial();
        }
        if (Chartboost.hasInterstitial(CBLocation.Default))
        {
            Chartboost.showInterstitial(CBLocation.Default);
            result = true;

        }

        Chartboost.cacheInterstitial(CBLocation.Default);

        return result;
    }


    /// <summary>
    /// Both banner methods need _bannerView, which only showAdmob creates.
    /// </summary>
    public void displayAdmob()
    {
        _bannerView.Show();
    }

    public void hideAdmob()
    {
        _bannerView.Hide();
    }

}
