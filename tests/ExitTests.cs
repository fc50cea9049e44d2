using System;
using UnityEngine;
using Xunit;

public class ExitTests
{
	[Fact]
	public void ShowExitOpensTheDialogAndClosingRestoresTheSavedState()
	{
		Exit exit = (Exit)Scene.Fresh()["Exit"];
		// Opening resets the tween, plays it forward, then shows the dialog. The two flags choose
		// whether Rate and ExitButton show.
		Assert.Equal("ExitDialog scale tween back at its start\nExitDialog scale tween playing forward\n" +
			"ExitDialog shown\nRate shown\nExitButton shown\n", Scene.Seen(() => exit.ShowExit(true, true)));
		Assert.Equal(GameState.EXIT, GameR.gameState);
		// Closing puts the state back to MENU, the state held before opening.
		exit.ShowExit(false, true);
		Assert.Equal(GameState.MENU, GameR.gameState);
		Assert.False(exit.exitObj.activeSelf);
		// With the second flag false, Rate and ExitButton hide while the dialog still shows.
		Assert.EndsWith("ExitDialog shown\nRate hidden\nExitButton hidden\n", Scene.Seen(() => exit.ShowExit(true, false)));
	}

	[Fact]
	public void TheButtonsCloseRateQuitAndOpenTheOtherGames()
	{
		Exit exit = (Exit)Scene.Fresh()["Exit"];
		exit.ShowExit(true, true);
		exit.ResponseExitBtn("Close");
		Assert.False(exit.exitObj.activeSelf);
		Assert.Equal(GameState.MENU, GameR.gameState);
		Assert.Equal("open market://details?id=" + Application.identifier + "\n", Scene.Seen(() => exit.ResponseExitBtn("Rate")));
		Assert.Equal("open market://details?id=" + AdsIds.game1 + "\n", Scene.Seen(() => exit.ResponseExitBtn("Game1")));
		Assert.Equal("open market://details?id=" + AdsIds.game2 + "\n", Scene.Seen(() => exit.ResponseExitBtn("Game2")));
		// An unknown button name prints nothing.
		Assert.Equal("", Scene.Seen(() => exit.ResponseExitBtn("Settings")));
		bool quit = false;
		Action onQuit = () => quit = true;
		// quitting is static, so the handler is removed right after, before other tests call Quit.
		Application.quitting += onQuit;
		exit.ResponseExitBtn("Exit");
		Application.quitting -= onQuit;
		Assert.True(quit);
	}
}
