/*
 * Card-flip lottery activity entry that defers visibility and red point to the player's lottery
 * data. It takes its name from the lottery table row for the current lottery id.
 */
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// 《翻牌有奖》活动
/// </summary>
public class ActivityLottery : ActivityBase
{
    public ActivityLottery(int nId)
        : base(nId)
    {
    }

    public override EActivityLogic LogicType()
    {
        return EActivityLogic.LOTTERY;
    }

    public override bool CanShow()
    {
    	if (GameManager.PlayerDataPool == null)
		{
			return false;
		}
        return GameManager.PlayerDataPool.Lottery.CanShow();
    }

    public override bool IsRedPointShow()
    {
        return GameManager.PlayerDataPool.Lottery.IsRedDot();
    }

    public override string Name()
    {
        // An id with no table row yields an empty name rather than null.
        Tab_Lottery tab = TableManager.GetLotteryByID(GameManager.PlayerDataPool.Lottery.LotteryId, 0);
        if (tab == null)
        {
            return string.Empty;
        }
        return tab.Name;
    }
}
