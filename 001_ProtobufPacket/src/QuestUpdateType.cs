/// <summary>
/// One quest update kind, TEAMINFO, which is also the default 0.
/// </summary>
public enum QuestUpdateType
{
    TEAMINFO = 0,
}
