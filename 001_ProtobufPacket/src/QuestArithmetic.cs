/// <summary>
/// Holds the nested SourceType enum, whose only member Player is 0.
/// </summary>
public class QuestArithmetic
{
    public enum SourceType
    {
        Player = 0,
    }
}
