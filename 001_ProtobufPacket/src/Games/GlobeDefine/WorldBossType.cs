/*
 * World boss kinds; Invalid is -1, and no member uses 0.
 */
namespace Games.GlobeDefine
{
    public enum WorldBossType
    {
        Invalid = -1,
        Normal = 1
    }
}
