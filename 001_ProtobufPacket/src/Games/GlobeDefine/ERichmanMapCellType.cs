/*
 * Map cell kinds numbered from zero: Reward, Trap, Luck, Prison.
 */
namespace Games.GlobeDefine
{
    public enum ERichmanMapCellType
    {
        Reward = 0,
        Trap,
        Luck,
        Prison,
    }
}
