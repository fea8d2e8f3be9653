/// <summary>
/// Item gain classes for the daily mission (1) and the open-server mission (2).
/// </summary>
public enum ItemGainClassId
{
    ItemGainClassId_DailyMission = 1,
    ItemGainClassId_OpenServerMission = 2,
}
