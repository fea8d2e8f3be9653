/*
 * Name the parameter slots for the goal kinds of the seven-day activity, with one enum per kind.
 * Members take implicit values from 0, so Count is 0 in every enum. In StoryLevelStar, Chapter,
 * LevelStar and LevelDifficulty follow as 1, 2 and 3, and QuartzCount and CardQuartzSet are each
 * 1.
 */
namespace Games.GlobeDefine
{
    public enum SevendayActivityParam_DailyLogin
    {
        Count,
    }

    public enum SevendayActivityParam_StoryLevelStar
    {
        Count,
        Chapter,//章节. 数值省略了100000
        LevelStar,//当前需要的通关星数量. 数值省略了1000
        LevelDifficulty,//当前关卡的难度, 对应skip表StoryMode
    }

    public enum SevendayActivityParam_CardHave
    {
        Count,
    }

    public enum SevendayActivityParam_CardSet
    {
        Count,
    }

    public enum SevendayActivityParam_EquipedQuartzCount
    {
        Count,
        QuartzCount,
    }

    public enum SevendayActivityParam_CardDrawCombo
    {
        Count,
    }

    public enum SevendayActivityParam_CardDrawTeam
    {
        Count,
    }

    public enum SevendayActivityParam_DyeColor
    {
        Count,
    }

    public enum SevendayActivityParam_CardQuartzSet
    {
        Count,
        CardQuartzSet,
    }
}
