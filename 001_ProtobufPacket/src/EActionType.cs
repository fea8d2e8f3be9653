/// <summary>
/// Action kinds numbered from INVALID as 0 up to ACT_UI_SHOW as 7.
/// </summary>
public enum EActionType
{
    INVALID = 0,
    NORMAL,
    ADVANCE,
    ADVANCECOMBO,
    TEAM,
    TEAMADVANCE,
    PROBUP,
    ACT_UI_SHOW,
}
