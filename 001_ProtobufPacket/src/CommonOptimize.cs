/// <summary>
/// Holds only the quest status enum, valued 0 to 2 in order.
/// </summary>
public static class CommonOptimize
{
    public enum QUEST_STATUS
    {
        QST_ACCEPTED = 0,
        QST_COMPLETED,
        QST_FINISH,
    }
}
