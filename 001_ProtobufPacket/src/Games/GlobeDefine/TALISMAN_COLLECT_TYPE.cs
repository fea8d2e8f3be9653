/*
 * Talisman collection kinds, whose only explicit values are -1, 0 and 8.
 */
namespace Games.GlobeDefine
{
    public enum TALISMAN_COLLECT_TYPE
    {
        QUARTZ_COLLECT_TYPE_INVALID = -1,
        GET = 0,
        NUM = 8,
    }
}
