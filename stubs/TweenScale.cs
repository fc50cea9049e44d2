// Stand-in for NGUI's TweenScale, which can't be had here: it scales nothing and prints one line
// for each call that Exit makes.
using System;
using UnityEngine;

public class TweenScale : MonoBehaviour
{
	public void ResetToBeginning()
	{
		Console.WriteLine(gameObject.name + " scale tween back at its start");
	}

	public void PlayForward()
	{
		Console.WriteLine(gameObject.name + " scale tween playing forward");
	}
}
