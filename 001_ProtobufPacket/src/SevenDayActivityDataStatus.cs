/// <summary>
/// Four statuses numbered implicitly 0 to 3; None is the default.
/// </summary>
public enum SevenDayActivityDataStatus
{
    None,
    Cannot,
    CanAward,
    Get,
}
