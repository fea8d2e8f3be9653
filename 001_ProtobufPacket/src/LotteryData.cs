/*
 * Holds the client's copy of one lottery's state and answers UI questions from it. Each sync or
 * draw packet replaces that state wholesale. The open-number digits tell which of the nine grid
 * positions are drawn, and the per-award-type counts feed the totals. CanShow gates both
 * visibility and the red-dot check.
 */
using Games.Item;
using System.Collections.Generic;

public class LotteryData
{
    /// <summary>
    /// Indexed by award type; any type beyond the list reads as zero.
    /// </summary>
    private List<ulong> m_LineTotalCount = new List<ulong>();

    public int NumberOpen { get; private set; }
    public int LotteryId { get; private set; }

    /// <summary>
    /// A position counts as drawn when its decimal digit in NumberOpen is non-zero, e.g. NumberOpen
    /// 3021 gives position 0 → 1 (drawn) and position 2 → 0 (not drawn).
    /// </summary>
    public bool IsLotteryDraw(int nPos)
    {
        return LotteryTools.GetPosNumber(nPos, NumberOpen) > 0;
    }

    /// <summary>
    /// Sum over all award types, e.g. counts [2, 0, 5] give 7.
    /// </summary>
    public ulong GetLineTotalCount()
    {
        ulong nCount = 0;
        for (int i = 0; i < m_LineTotalCount.Count; i++)
        {
            nCount += m_LineTotalCount[i];
        }
        return nCount;
    }

    public ulong GetLineTotalCount(int nAwardType)
    {
        if (nAwardType < 0 || nAwardType >= m_LineTotalCount.Count)
        {
            return 0;
        }
        return m_LineTotalCount[nAwardType];
    }

    /// <summary>
    /// Both handlers overwrite id, open number and counts together, so nothing from an earlier
    /// packet survives.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_LOTTERY_SYNC packet)
    {
        LotteryId = packet.LotteryId;
        NumberOpen = packet.OpenNumber;

        m_LineTotalCount.Clear();
        m_LineTotalCount.AddRange(packet.LineTotalCount);
    }

    public void HandlePacket(ProtobufPacket.GC_LOTTERY_DRAW packet)
    {
        LotteryId = packet.LotteryId;
        NumberOpen = packet.OpenNumber;

        m_LineTotalCount.Clear();
        m_LineTotalCount.AddRange(packet.LineTotalCount);
    }

    /// <summary>
    /// Checks stop at the first failure; the invalid-id and missing-table notices show even when
    /// bTips is false, while an already drawn position fails silently.
    /// </summary>
    public bool CanDraw(int nPos, bool bTips)
    {
        if (LotteryId < 0)
        {
            Games.Utils.CenterNotice(9713, false);
            return false;
        }

        if (IsLotteryDraw(nPos))
        {
            return false;
        }

        Games.Table.Tab_Lottery rLotteryInfo = Games.Table.TableManager.GetLotteryByID(LotteryId,0);
        if (rLotteryInfo == null)
        {
            Games.Utils.CenterNotice(9713, false);
            return false;
        }

        ItemPack rItemPack = GameManager.PlayerDataPool.GetItemPack(Games.GlobeDefine.ITEMPACK_TYPE.COMMON);

        int nCount = rItemPack.GetItemCountByDataId(rLotteryInfo.CostItemId);
        if (nCount < rLotteryInfo.CostItemNum)
        {
            if (bTips)
            {
                UIRechargeTipEx.ShowEasyBuyItem(Games.GlobeDefine.EEasyBuyType.JieFengQuan,false);
            }
            return false;
        }

        // The bag needs at least as many free slots as the lottery's award id count.
        if (rItemPack.GetEmptySize() < rLotteryInfo.getAwardIdCount())
        {
            if (bTips)
            {
                Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9719}", rLotteryInfo.getAwardIdCount()), false);
            }

            return false;
        }

        return true;
    }

    public bool CanShow()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenLottery)
        {
            return false;
        }
        Games.Table.Tab_Lottery rLotteryInfo = Games.Table.TableManager.GetLotteryByID(LotteryId,0);
        if (rLotteryInfo == null)
        {
            return false;
        }

        if (LoginData.user == null)
        {
            return false;
        }
        if (LoginData.user.level < rLotteryInfo.LevelMin)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The dot appears only for a lottery CanShow allows, and only when the server day number is
    /// later than the stored last-open day.
    /// </summary>
    public bool IsRedDot()
    {
        if (!CanShow())
        {
            return false;
        }

        System.DateTime date = Games.Utils.GetServerDateTime();
        int nToday = Games.Utils.DateToNumeralDay(date);

        if (nToday > PlayerPreferenceData.LastDayLotteryOpen)
        {
            return true;
        }
        return false;
    }
}
