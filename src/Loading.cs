using UnityEngine;

/// <summary>
/// The loading screen, hidden by Ads once its first interstitial has loaded.
/// </summary>
public class Loading : MonoBehaviour
{
	public static Loading loadScript;

	void Start ()
	{
		loadScript = this;
	}

	public void HideLoadingDeleay()
	{
		gameObject.SetActive (false);
	}
}
