/// <summary>
/// States of an async PvP robot NPC: INVALID is 0, then Open, COOLING and NOTOPEN.
/// </summary>
public enum ASYNC_PVP_ROBOT_NPC_STATE
{
    INVALID = 0,
    Open,
    COOLING,
    NOTOPEN,
}
