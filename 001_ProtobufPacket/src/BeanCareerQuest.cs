/// <summary>
/// Holds the quest status enum: ACCEPTED is 0, then COMPLETED and FINISHED.
/// </summary>
public static class BeanCareerQuest
{
    public enum QUEST_STATUS
    {
        ACCEPTED = 0,
        COMPLETED,
        FINISHED,
    }
}
