namespace Games.GlobeDefine
{
    public enum CommonQuestStatus
    {
        ACCEPTED = 0,
        COMPLETED,
        FINISHED,
    }
}
