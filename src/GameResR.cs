/// <summary>
/// The game's resources. MapManagerR holds a field of this type; nothing here calls it.
/// </summary>
public class GameResR
{
}
