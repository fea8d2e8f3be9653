/*
 * Team roles: LEADER is 0, MEMBER is 1, and INVALID is -1.
 */
namespace Games.GlobeDefine
{
    public enum TEAMIDENTITY
    {
        INVALID = -1,
        LEADER = 0,
        MEMBER = 1,
    }
}
