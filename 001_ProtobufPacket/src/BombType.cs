/// <summary>
/// Bomb sizes: BOMB_SMALL is 0 and BOMB_BIG is 1.
/// </summary>
public enum BombType
{
    BOMB_SMALL = 0,
    BOMB_BIG,
}
