using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity Ads, the last fallback of Ads when neither AdMob nor Chartboost has an ad ready.
/// </summary>
public class UnityAds : MonoBehaviour
{
	public static UnityAds unityads;

	void Start ()
	{
		unityads = this;
		Advertisement.Initialize (AdsIds.unityId);
	}

	public void ShowAds()
	{
		Advertisement.Show ();
	}
}
