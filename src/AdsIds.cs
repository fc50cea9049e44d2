/// <summary>
/// Groups the ad network identifiers and two package names as compile-time constants.
/// </summary>
public class AdsIds{
	public const string admobBannerId = "YOUR_ADMOB_BANNER_ID";
	public const string admobFullId = "YOUR_ADMOB_INTERSTITIAL_ID";
	public const string unityId = "YOUR_UNITY_ADS_GAME_ID";
	public const string chartboostAppId = "YOUR_CHARTBOOST_APP_ID";
	public const string chartboostAppSign = "YOUR_CHARTBOOST_APP_SIGNATURE";

	public const string game2 = "com.gunner.fps.shooter.id";
	public const string game1 = "com.racing.in.traffic.fe";
}
