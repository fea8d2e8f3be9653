/// <summary>
/// One value, SHOW_TREASURE_CLOSE, which equals 0.
/// </summary>
public enum Dic_Common
{
    SHOW_TREASURE_CLOSE = 0,
}
