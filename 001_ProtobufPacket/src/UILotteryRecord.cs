/*
 * Opens the draw record window, showing the total line count and, for each award type, the total
 * items won. Slots beyond the lottery's award columns are hidden. If the lottery row is missing, a
 * centre notice shows and the window stays closed.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// 抽取记录界面
/// </summary>
public class UILotteryRecord : MonoBehaviour {

    public UIGrid m_Grid;

    public UILabel m_NumLab; //抽取次数

    DropItem[] m_Items;

    void Awake()
    {
        // Includes inactive slots, so one pool covers every award type.
        m_Items = m_Grid.GetComponentsInChildren<DropItem>(true);
    }

    public void Init()
    {
        //抽调对应抽奖类型信息
        LotteryData data = GameManager.PlayerDataPool.Lottery;
        Tab_Lottery lottery = TableManager.GetLotteryByID(data.LotteryId, 0);
        if (lottery == null)
        {
		    Games.Utils.CenterNotice(9713, false);
            return;
        }
        gameObject.SetActive(true);

        //抽取次数信息
        m_NumLab.text = StrDictionary.GetClientDictionaryString("#{9714}", new object[] { data.GetLineTotalCount() });
        for (int i = 0; i < m_Items.Length; i++)
        {
            if (i >= lottery.getAwardIdCount()) 
            {
                m_Items[i].gameObject.SetActive(false);
            }
            else 
            {
                // The total for award type i is its line count times the award number per line: 3
                // lines with 5 per line show 15.
                int nTotalNum = (int)data.GetLineTotalCount(i) * lottery.GetAwardNumbyIndex(i);
                string sShortName = LotteryTools.GetAwardTypeShortName(i);
                m_Items[i].Refresh(lottery.GetAwardIdbyIndex(i), nTotalNum, false, false, sShortName);
            }
        }
        m_Grid.Reposition();
    }
}
