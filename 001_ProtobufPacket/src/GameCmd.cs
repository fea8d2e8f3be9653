/// <summary>
/// Holds the QuestType enum, whose only member, Type_CloudSky, is 1.
/// </summary>
public class GameCmd
{
    public enum QuestType
    {
        Type_CloudSky = 1,
    }
}
