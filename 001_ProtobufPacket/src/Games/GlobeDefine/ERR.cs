/*
 * Error codes, with GUILDBOSSTRAIL_CARDLIMIT given the value zero.
 */
namespace Games.GlobeDefine
{
    public enum ERR
    {
        GUILDBOSSTRAIL_CARDLIMIT = 0,
    }
}
