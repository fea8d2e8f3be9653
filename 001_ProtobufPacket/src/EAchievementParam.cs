/// <summary>
/// Names an achievement's first and second parameter, numbered from 0.
/// </summary>
public enum EAchievementParam
{
    Param1 = 0,
    Param2,
}
