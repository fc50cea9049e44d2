/*
 * Shows or hides an exit panel, setting the shared game state to EXIT while it is open and
 * restoring the earlier state on close. It also maps button names to rating, quitting or opening
 * download pages, and Start hides the panel and publishes the static instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class Exit : MonoBehaviour 
{
	public GameObject exitObj;
	private GameState preState;

	public static Exit exitScript;
	public GameObject rate;
	public GameObject exit;
	public TweenScale ts;
	static Dictionary<string, int> li;
	void Start () 
	{
		exitObj.SetActive (false);
		exitScript = this;
	}
	
	void Update () 
	{
		
	}

	public void ShowExit(bool bShow,bool bExit)
	{
		if (bShow) 
		{
			ts.ResetToBeginning();
			ts.PlayForward();
			// The state is saved before being overwritten so closing can restore it.
			preState = GameR.gameState;
			GameR.gameState = GameState.EXIT;
			exitObj.SetActive (true);
			// False hides the rate and exit buttons.
			if(bExit)
			{
			  rate.SetActive(true);
			  exit.SetActive(true);
			}else{
			  rate.SetActive(false);
			  exit.SetActive(false);
			}

		} else 
		{
			GameR.gameState = preState;
			exitObj.SetActive (false);
		}
	}

	public void ResponseExitBtn(string btnStr)
	{
		// Names not listed do nothing.
		switch (btnStr) 
		{
		case "Close":
			ShowExit(false,true);
			break;
		case "Rate":
			U3dCallAndroid.rateGame();
			break;
		case "Exit":
			Application.Quit();
			break;
		case "Game1":
			U3dCallAndroid.OpenDownload(AdsIds.game1);
			break;
		case "Game2":
			U3dCallAndroid.OpenDownload(AdsIds.game2);
			break;
		}
	}
}
