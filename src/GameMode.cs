/// <summary>
/// Values of GameManager.GameMode, which is an int.
/// </summary>
public static class GameMode
{
    public const int ENDLESS = 0;
    public const int STORY = 1;
}
