/*
 * World boss share targets: Friend is 0 and Guild is 1 by implicit numbering.
 */
namespace Games.GlobeDefine
{
    public enum WorldBossShareType
    {
        Friend = 0,
        Guild,
    }
}
