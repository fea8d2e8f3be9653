/*
 * Opens the award-draw window for a lottery, showing its cost item with the AwardNumPerTimes
 * count, and stays hidden if the lottery row is missing.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// 抽奖道具抽取界面
/// </summary>
public class UILotteryAwardDraw : MonoBehaviour {
    public DropPreviewItem m_Item;

    public void Init(int nLotteryId)
    {
        Tab_Lottery lottery = TableManager.GetLotteryByID(nLotteryId, 0);
        if (lottery == null)
        {
            return;
        }
        gameObject.SetActive(true);
        m_Item.Refresh(lottery.CostItemId, lottery.AwardNumPerTimes, false, false, null);
    }
}
