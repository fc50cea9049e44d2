using UnityEngine;

/// <summary>
/// Opens store pages on the device.
/// </summary>
public static class U3dCallAndroid
{
	public static void rateGame()
	{
		OpenDownload (Application.identifier);
	}

	public static void OpenDownload(string packageName)
	{
		Application.OpenURL ("market://details?id=" + packageName);
	}
}
