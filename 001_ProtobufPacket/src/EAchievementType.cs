/// <summary>
/// Achievement states numbered 0 to 3: Accept, then Done, Reward and Ok.
/// </summary>
public enum EAchievementType
{
    Accept = 0,
    Done,
    Reward,
    Ok,
}
