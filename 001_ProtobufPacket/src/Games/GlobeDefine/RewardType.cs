/*
 * Reward type codes numbered explicitly from zero to nine, YUANBAO first and RICHMAN_SCORE last.
 */
namespace Games.GlobeDefine
{
    public enum RewardType
    {
        YUANBAO = 0,
        BINDYUANBAO = 1,
        GOLD = 2,
        TEAM_EXP = 3,
        STAMINA = 4,
        LUCK = 5,
        YUN1 = 6,
        YUN2 = 7,
        YUN3 = 8,
        RICHMAN_SCORE = 9,
    }
}
