/*
 * Defines item classes and subclasses, quest and seven-day activity statuses, phase award statuses
 * and award types, all with explicit values.
 */
namespace Games.GlobeDefine
{
    /// <summary>
    /// Material 3 follows Quartz 4 here; since every value is explicit, order does not affect them.
    /// </summary>
    public enum ItemClass
    {
        Card = 1,
        Quartz = 4,
        Material = 3,	//材料
        GiftBag = 9,    //礼包
        QuartzGift = 17, //符文礼包
		ContinuedItem = 18,//活动持续物品
    }


    public enum ItemSubClass_Card
    {
        Card = 1,
        Piece = 2,
    }

    public enum ItemSubClass_Material
    {
        CardAwakening = 1,
        IntimacyGift = 12,// 好感度礼物
    }

    public enum ItemSubClass_Gift
    {
        Operate = 1, //可直接使用
    }

    public enum QuestStatus
    {
        Lock = 0,       //未解锁
        Going = 1,      //进行中
        Award = 2,      //可领取
        Finish = 3,     //结束
        Counting = 4,   //结算中
        CountingAward = 5,   //结算可领取
        Pause = 6, //暂停
        // the names that quest messages' status is read under
        New = Lock, Executing = Going, Deliver = Award, Complete = Finish,
        /// <summary>
        /// These aliases give New 0, Executing 1, Deliver 2, Complete 3, QUEST_STATUS_ACHIEVED 2
        /// and QUEST_STATUS_TAKE_AWARD 3; Counting, CountingAward and Pause have no alias.
        /// </summary>
        QUEST_STATUS_ACHIEVED = Award, QUEST_STATUS_TAKE_AWARD = Finish,
    }   

    public enum SevenDayActivityStatus
    {
        Empty = 0,      // 无
        Going = 1,      //进行中
        Award = 2,      //可领取
        Finish = 3,     //结束
    }

    /// <summary>
    /// Same numbers as SevenDayActivityStatus but a separate type, so moving a value between the
    /// two needs a cast.
    /// </summary>
    public enum SevenDayActivityQuestStatus
    {
        Empty = 0,
        Going = 1,
        Award = 2,
        Finish = 3,
    }

    public enum PhaseAwardStatus
    {
        Can = 0,
        Cannot = 1,
        Already = 2,
    }

    public enum SevenDayPhaseAwardStatus
    {
        Can = 0,
        Cannot = 1,
        Already = 2,
    }

    public enum SevenDayActivityAwardType
    {
        Item = 0,
    }

    public enum SevenDayActivityAwardAttrType
    {
        ALL = 0,
        CHENGNAN = 1,
        CHENGNV = 2,
        LUOLI = 3,
        ZHENGTAI = 4,
        JINGGUAI = 5,
    }
}
