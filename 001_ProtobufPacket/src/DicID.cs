/// <summary>
/// Four ids numbered 0 to 3 in declaration order.
/// </summary>
public enum DicID
{
    START_ONESPOT = 0,
    Cancel_Matching,
    BATTLESCENE_TEAMEXIT,
    TEAM_SOULSTARCOPY_BEFORE_NO_PASS,
}
