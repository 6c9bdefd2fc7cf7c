/// <summary>
/// Values number from zero in declared order, so inserting one shifts every later value.
/// </summary>
public enum ObjectType
{
    Tile,
    TileTerminal,
    Item,
    Coin,
    Enemy,
    BlackHole,
    Lava
}

public enum GameState
{
    PAUSED,
    RUNNING,
    GAMEOVER
}

public enum BGType
{
    Cloud,
}

/// <summary>
/// Panel ids of UIManager, cast to int. PANELID and UIPanelType share one id space: 3 is the story
/// game-over panel and 11 the endless one, which callers open by number.
/// </summary>
public enum PANELID
{
    MAINMENU = 0,
    MAP = 1,
    GAMING = 2,
    GUIDE = 4,
    STORE = 5,
    SCORE = 6,
    SETTING = 7,
}

public enum UIPanelType
{
    Map = 1,
    InGame = 2,
    CONTINUE = 2,
    Pause = 8,
    Revive = 9,
}
