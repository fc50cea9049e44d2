// The example host: it does the engine's part. It builds the scene, runs each script's Start, lets
// frames pass and hands typed commands to the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Builds the scene, runs each script's Start as the engine does, and returns the scripts that
	/// typed commands reach, by their object's name.
	/// </summary>
	public static Dictionary<string, object> BuildScene()
	{
		Loading loading = new GameObject("Loading").AddComponent<Loading>();
		GameObject adsObj = new GameObject("Ads");
		Ads ads = adsObj.AddComponent<Ads>();
		UnityAds unityAds = adsObj.AddComponent<UnityAds>();
		Exit exit = new GameObject("Exit").AddComponent<Exit>();
		exit.exitObj = new GameObject("ExitDialog");
		exit.ts = exit.exitObj.AddComponent<TweenScale>();
		exit.rate = new GameObject("Rate");
		exit.exit = new GameObject("ExitButton");
		foreach (MonoBehaviour script in new MonoBehaviour[] { loading, ads, unityAds, exit })
			script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);

		// Prefabs are assets, not live objects: they stay inactive.
		GameObject[] prefabs = new GameObject[5];
		for (int i = 0; i < prefabs.Length; i++)
		{
			prefabs[i] = new GameObject("map" + (i + 1));
			prefabs[i].tag = "MAP";
			prefabs[i].SetActive(false);
		}
		MapManagerR maps = new MapManagerR();
		maps.setMapsRref(prefabs);

		return new Dictionary<string, object> { { "Loading", loading }, { "Ads", ads }, { "Exit", exit }, { "Maps", maps } };
	}

	public static void Main()
	{
		Dictionary<string, object> scripts = BuildScene();
		bool quit = false;
		Application.quitting += () => quit = true;
		while (!quit)
		{
			Console.Write(GameR.gameState + "> ");
			string line = Console.ReadLine();
			if (line == null)
				break;
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words[0] == "frame")
			{
				InterstitialAd.FinishLoads();
				continue;
			}
			object script;
			MethodInfo method = null;
			if (scripts.TryGetValue(words[0], out script) && words.Length > 1)
				method = script.GetType().GetMethods().FirstOrDefault(m => m.Name == words[1] && m.GetParameters().Length == words.Length - 2);
			if (method == null)
			{
				Console.WriteLine("no such object or method: " + line);
				continue;
			}
			// As the engine does, an exception from a script is reported and the game goes on.
			try
			{
				object[] args = method.GetParameters().Select((p, i) => Convert.ChangeType(words[i + 2], p.ParameterType)).ToArray();
				object result = method.Invoke(script, args);
				if (method.ReturnType != typeof(void))
					Console.WriteLine(Format(result));
			}
			catch (Exception e)
			{
				Console.WriteLine((e.InnerException ?? e).Message);
			}
		}
	}

	static string Format(object value)
	{
		if (value is MapR)
			return string.Join(", ", typeof(MapR).GetFields().Select(f => f.Name + " " + Format(f.GetValue(value))));
		if (value is GameObject)
			return ((GameObject)value).name;
		if (value is bool[])
			return "[" + string.Join(" ", (bool[])value) + "]";
		return Convert.ToString(value ?? "null");
	}
}
