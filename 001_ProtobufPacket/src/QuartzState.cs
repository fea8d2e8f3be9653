/// <summary>
/// Five quartz states with explicit values from 0 to 4.
/// </summary>
public enum QuartzState
{
    LOCK = 0,
    UNLOCK = 1,
    NOTTHROW = 2,
    HASTHROW = 3,
    DISABLETHROW = 4,
}
