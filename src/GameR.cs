/// <summary>
/// The state the game is in. MENU comes first, so it is the state before anything sets one.
/// </summary>
public enum GameState
{
	MENU,
	EXIT
}

public class GameR
{
	public static GameState gameState;
}
