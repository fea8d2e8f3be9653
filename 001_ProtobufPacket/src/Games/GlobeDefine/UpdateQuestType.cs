/*
 * Quest update kinds; Tutorial, at 1, is the only member.
 */
namespace Games.GlobeDefine
{
    public enum UpdateQuestType
    {
        Tutorial = 1,
    }
}
