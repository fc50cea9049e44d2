// Stand-in for the Unity engine, which is not rebuilt here: only what the game's scripts and the
// example host call. Each change a player would see is printed as one line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		// The objects placed in the scene.
		internal static readonly List<GameObject> scene = new List<GameObject>();

		public static void Destroy(Object obj)
		{
			GameObject gameObject = (GameObject)obj;
			scene.Remove(gameObject);
			Console.WriteLine(gameObject.name + " destroyed");
		}

		public static GameObject Instantiate(GameObject original)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.tag = original.tag;
			Console.WriteLine(clone.name + " placed");
			return clone;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public bool activeSelf { get; private set; } = true;

		public GameObject gameObject
		{
			get { return this; }
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return scene.FindAll(obj => obj.activeSelf && obj.tag == tag).ToArray();
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Application
	{
		public static event Action quitting;

		// The bundle id from the player settings.
		public static string identifier
		{
			get { return "YOUR_BUNDLE_ID"; }
		}

		public static void Quit()
		{
			Console.WriteLine("quit");
			if (quitting != null)
				quitting();
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("open " + url);
		}
	}
}

namespace UnityEngine.UI
{
}
