/// <summary>
/// One quest type, QuestTypeGuide = 1; the default 0 has no name.
/// </summary>
public enum QuestType
{
    QuestTypeGuide = 1,
}
