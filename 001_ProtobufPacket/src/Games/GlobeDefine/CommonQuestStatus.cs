namespace Games.GlobeDefine
{
    // a common quest's status, numbered as QuestStatus (Going, Award, Finish) that the craft card's quest rows read
    public enum CommonQuestStatus
    {
        ACCEPTED = 1,
        COMPLETED,
        FINISHED,
    }
}
