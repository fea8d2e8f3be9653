/// <summary>
/// Two quest operations: ASK_QUEST is 0 and GalaInviteFriend is 1.
/// </summary>
public enum QuestOptType
{
    ASK_QUEST = 0,
    GalaInviteFriend = 1,
}
