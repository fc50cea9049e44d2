/*
 * Runs the host's loop on scripted input and checks its prompts and output.
 */
using System;
using System.IO;
using Xunit;

public class HostTests
{
	[Fact]
	public void TheHostHandsTypedCommandsToTheScripts()
	{
		Scene.Fresh();
		TextReader input = Console.In;
		Console.SetIn(new StringReader("frame\nMaps getZombieModeMap 12\nExit ShowExit true false\nMaps nothing\n"));
		string seen = Scene.Seen(Program.Main);
		Console.SetIn(input);
		// Each prompt shows GameR.gameState, so it turns to EXIT after ShowExit.
		Assert.Contains("MENU> Loading hidden\nMENU> 11\nMENU> ExitDialog", seen);
		Assert.EndsWith("EXIT> no such object or method: Maps nothing\nEXIT> ", seen);
	}
}
