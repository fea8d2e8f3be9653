/// <summary>
/// Seven-day phase award kinds: None is 0 and Item is 1.
/// </summary>
public enum SevenDayPhaseAwardType
{
    None,
    Item,
}
