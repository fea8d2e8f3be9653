/// <summary>
/// Card draw kinds: NORMAL is 0 and TEAM is 1.
/// </summary>
public enum EDarwCardType
{
    NORMAL = 0,
    TEAM,
}
