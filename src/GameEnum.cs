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
