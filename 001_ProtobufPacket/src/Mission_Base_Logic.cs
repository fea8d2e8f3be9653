/// <summary>
/// Mission base logic kinds; the values start at 1, so the default value 0 names none of them.
/// </summary>
public enum Mission_Base_Logic
{
    MissionBaseLogic_CUR_LEVEL = 1,
    MissionBaseLogic_Awaken = 2,
    MissionBaseLogic_AwakenEx = 3,
    MissionLogic_Intimacy_Level = 4,
    MissionLogic_OpenSlot = 5,
}
