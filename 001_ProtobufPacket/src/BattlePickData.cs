/*
 * Holds the client-side state of a ban/pick phase. It stores the picker per side, the cards each
 * side has picked, and copies of those lists sorted by speed. Server sync packets replace or
 * extend this state through the two HandlePacket overloads. TryPickCard checks the local state and
 * sends the player's choice. The query methods read PickData's round and step, and the GlobeVar
 * per-round pick tables, to decide whose turn it is and how many picks are allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class BattlePickData
{
    #region 变量
    /// <summary>
    /// Keyed by (int)BattleSide and filled from sync packets. GetPiker returns null for a side not
    /// yet received.
    /// </summary>
    private Dictionary<int, _BATTLE_ROOM_MEMBER> m_Member = new Dictionary<int, _BATTLE_ROOM_MEMBER>();

    // Ban掉的卡牌
    private Dictionary<ulong, int> m_BanCards = new Dictionary<ulong, int>();
    // 蓝色方选择的卡牌
    private List<_CardPick> m_PickCardsBlue = new List<_CardPick>();
    // 红色方选择的卡牌
    private List<_CardPick> m_PickCardsRed = new List<_CardPick>();

            // 蓝色方卡牌速度排序
        private List<_CardPick> m_PickCardsBlueSort = new List<_CardPick>();
        // 红色方卡牌速度排序
        private List<_CardPick> m_PickCardsRedSort = new List<_CardPick>();
    #endregion

    #region 对外属性
    // PICK阶段数据
    public _BattlePick PickData { get; set; }
    #endregion

    #region 对外函数

    // 清理数据
    public void ClearUp()
    {
        // Setting PickData to null makes IsPicking, IsBaning, IsBanOk and IsPickRound return
        // false, and makes TryPickCard fail.
        PickData = null;
        m_Member.Clear();
        m_BanCards.Clear();
        m_PickCardsBlue.Clear();
        m_PickCardsRed.Clear();
        m_PickCardsBlueSort.Clear();
        m_PickCardsRedSort.Clear();
    }

    // 卡牌速度比较
    public int CardSpeedSort(_CardPick a, _CardPick b)
    {
        // Sorts fastest first with nulls last. For speeds a=5 and b=9 it returns 1, so b comes
        // before a.
        if (a == b)
        {
            return 0;
        }
        if (a == null && b != null)
        {
            return 1;
        }
        if (a != null && b == null)
        {
            return -1;
        }
        if (a.Speed < b.Speed)
        {
            return 1;
        }
        if (a.Speed > b.Speed)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// 当前阵营pick的卡牌数量
    /// </summary>
    public int GetCardNum(CardEnvironmentType eType)
    {
        // Counts only our side's picks whose card table row has the given environment type. Cards
        // without a table row are ignored.
        List<_CardPick> cardsPick = GetPickCards(OurSide);
        if (cardsPick == null) { return 0; }
        int nNum = 0;
        foreach (var card in cardsPick)
        {
            if (card == null || card.Card == null) { continue; }
            Tab_Card tabCard = TableManager.GetCardByID(card.Card.CardId, 0);
            if (tabCard == null) { continue; }
            if (tabCard.EnvironmentType == (int)eType)
            {
                ++nNum;
            }
        }
        return nNum;
    }

    /// <summary>
    /// 它是否在阵容里默认战斗阵容里
    /// </summary>
    public bool IsInBattle(BattleSide side, ulong cardGuid)
    {
        List<_CardPick> cardsPick = GetPickCards(side);
        if (cardsPick == null) { return false; }
        foreach (var card in cardsPick)
        {
            if (card == null || card.Card == null) { continue; }
            if (card.Card.Guid == cardGuid)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    #region 内部属性
    // 获取我方阵营
    public BattleSide OurSide
    {
        get
        {
            // We are red only if the red picker's guid matches the logged-in user. If no red
            // member has been synced, the result is blue.
            _BATTLE_ROOM_MEMBER red = GetPiker(BattleSide.bs_Red);
            if (red != null && red.guid == LoginData.user.guid)
            {
                return BattleSide.bs_Red;
            }
            return BattleSide.bs_Blue;
        }
    }
    #endregion

    #region 内部函数

    // 当前正在pick的玩家
    public _BATTLE_ROOM_MEMBER GetPiker(BattleSide side)
    {
        if (m_Member.ContainsKey((int)side))
        {
            return m_Member[(int)side];
        }
        return null;
    }

    // 选中的卡牌列表
    public List<_CardPick> GetPickCards(BattleSide side)
    {
        return side == BattleSide.bs_Red ? m_PickCardsRed : m_PickCardsBlue;
    }

        // 获取pick的卡牌列表(排序后)
        // 战斗的时候，需要用排序后的卡牌
        public List<_CardPick> GetPickCardsSort(BattleSide side)
        {
            // Same side rule as GetPickCards, but returns the speed-ordered copy.
            return side == BattleSide.bs_Red ? m_PickCardsRedSort : m_PickCardsBlueSort;
        }

    //获取选中的某张卡牌
    public _CardPick GetPickCard(BattleSide side, int nIdx)
    {
        List<_CardPick> cards = GetPickCards(side);
        if (cards == null) { return null; }
        if (nIdx < 0 || nIdx >= cards.Count) { return null; }
        return cards[nIdx];
    }

    //获取某张卡牌的排序顺序，显示用
    public int GetCardSortIdx(_CardPick card, BattleSide side)
    {
        if (card == null || card.Card == null) { return -1; }
        List<_CardPick> sortCards = side == BattleSide.bs_Blue ? m_PickCardsBlueSort : m_PickCardsRedSort;
        // Returns the card's 0-based position in the speed order, matched by Guid, or -1 if it is
        // absent.
        return sortCards.FindIndex(item => item != null && item.Card != null && item.Card.Guid == card.Card.Guid);
    }

    // 是否的pick的轮数里
    public bool IsPickRound(BattleSide side, int nRound)
    {
        if (PickData == null) { return false; }
        // Only the side whose turn it is can be in a pick round.
        if ((int)side != PickData.pickSide) { return false; }
        int nNum = PickNum(side, PickData.pickRound);
        int nNumPrev = PickNum(side, PickData.pickRound - 1);
        // The GlobeVar tables hold running totals per round, so the slots for the current round
        // run from the previous total up to the current one. For example, with totals [1,3,5] and
        // pickRound 1, slots 1 and 2 return true. For round 0 the previous total is 0, because
        // index -1 is out of range.
        if (nNumPrev <= nRound && nRound < nNum) { return true; }
        return false;
    }

    // 第几轮某方的pick总数
    public int PickNum(BattleSide side, int nRound)
    {
        int[] pickNum = side == BattleSide.bs_Blue ? GlobeVar.BanPickNumBlue : GlobeVar.BanPickNumRed;
        // Rounds outside the table count as 0 picks.
        if (nRound < 0 || nRound >= pickNum.Length) { return 0; }
        return pickNum[nRound];
    }

    // 指定轮次能pick的个数
    public int PickNumSub(BattleSide side, int nRound)
    {
        // The count comes from PickData.pickRound, not from nRound. PickData must be non-null
        // here.
        int nNum = PickNum(side, PickData.pickRound);
        int nNumPrev = PickNum(side, PickData.pickRound - 1);
        return nNum - nNumPrev;
    }

    // 是否有相同卡牌
    public bool IsPickSameCard(int nCardId)
    {
        // Duplicates are checked by card table ID against our own picks only, so two copies of the
        // same card cannot both be picked.
        List<_CardPick> cardsPick = GetPickCards(OurSide);
        if (cardsPick == null) { return false; }
        foreach (var card in cardsPick)
        {
            if (card == null) { continue; }
            if (card.Card == null) { continue; }
            if (card.Card.CardId == nCardId)
            {
                return true;
            }
        }
        return false;
    }
    #endregion

    // 玩家选择卡牌
    public bool TryPickCard(Card card, bool bTips)
    {
        if (PickData == null) { return false; }
        // Notice 12800 is shown when it is not our side's turn.
        if (PickData.pickSide != (int)OurSide)
        {
            Utils.CenterNotice(12800, false);
            return false;
        }
        // Nothing is sent unless the step equals 1.
        if (PickData.pickStep != 1) { return false; }
        if (card == null)
        {
            if (bTips)
            {
                Utils.CenterNotice(11278, false);
            }
            return false;
        }
        if (IsPickSameCard(card.CardId))
        {
            if (bTips)
            {
                Utils.CenterNotice(11279, false);
            }
            return false;
        }
        // A 1-second cooldown blocks repeat picks. The local lists do not change here; the choice
        // only appears once the server's GC_BATTLE_BAN_PICK arrives.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.BATTLE_PICK)) { return false; }
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.BATTLE_PICK, 1f);
        CG_BATTLE_BAN_PICK_PAK pak = new CG_BATTLE_BAN_PICK_PAK();
        pak.data.CardGuid = card.Guid;
        pak.data.pickRound = PickData.pickRound;
        pak.data.pickStep = PickData.pickStep;
        pak.SendPacket();
        // True means the request was sent, not that the server accepted it.
        return true;
    }

    /// <summary>
    /// 主循环中 每帧pick数据改变
    /// </summary>
    public void HandlePacket(GC_SYNC_BATTLE_BAN_PICK packet)
    {
        if (packet == null)
        {
            return;
        }
        if (packet.syncType == 2)
        {
            // syncType 2 is a full reset: all state is cleared before the packet's fields are
            // applied.
            ClearUp();
        }
        // The ban state is taken before the update so the callback below fires only on the change
        // into the ban step, not on every sync.
        bool bIsBaning = IsBaning();
        if (packet.pick != null)
        {
            PickData = packet.pick;
        }
        if (packet.blue != null)
        {
            m_Member[(int)BattleSide.bs_Blue] = packet.blue;
        }
        if (packet.red != null)
        {
            m_Member[(int)BattleSide.bs_Red] = packet.red;
        }
        // A null or empty card list leaves the current picks unchanged. A non-empty one replaces
        // them and rebuilds the sorted copy.
        if (packet.bluePickCards != null && packet.bluePickCards.Count > 0)
        {
            m_PickCardsBlue.Clear();
            m_PickCardsBlue.AddRange(packet.bluePickCards);
            m_PickCardsBlueSort.Clear();
            m_PickCardsBlueSort.AddRange(packet.bluePickCards);
            m_PickCardsBlueSort.Sort(CardSpeedSort);
        }
        if (packet.redPickCards != null && packet.redPickCards.Count > 0)
        {
            m_PickCardsRed.Clear();
            m_PickCardsRed.AddRange(packet.redPickCards);
            m_PickCardsRedSort.Clear();
            m_PickCardsRedSort.AddRange(packet.redPickCards);
            m_PickCardsRedSort.Sort(CardSpeedSort);
        }

        if (!bIsBaning && IsBaning() && UIDelegate.OnBanPick2Baning != null)
        {
            UIDelegate.OnBanPick2Baning();
        }
    }

    // 是否在选择阶段
    public bool IsPicking()
    {
        if (PickData != null && PickData.pickStep == (int)BattleStep.bs_Pick)
        {
            return true;
        }
        return false;
    }

    // 是否在Ban阶段
    public bool IsBaning()
    {
        if (PickData != null && PickData.pickStep == (int)BattleStep.bs_Ban)
        {
            return true;
        }
        return false;
    }

    // ban是否完成
    public bool IsBanOk()
    {
        if (PickData != null
            && PickData.pickStep == (int)BattleStep.bs_Ban
            && PickData.pickRound >= 1)
        {
            return true;
        }
        return false;
    }

    // Ban掉一张卡牌，或者选择掉一张卡牌
    public void HandlePacket(GC_BATTLE_BAN_PICK packet)
    {
        if (packet == null) { return; }
        if (packet.pickCard == null) { return; }
        if (packet.pickCard.Card == null) { return; }
        if (packet.pickStep == (int)BattleStep.bs_Ban)
        { // 为Ban阶段
          // 记录Ban掉的卡
            BattleSide sideNew = packet.pickSide == (int)BattleSide.bs_Blue ? BattleSide.bs_Red : BattleSide.bs_Blue;
            m_BanCards[packet.pickCard.Card.Guid] = (int)sideNew;
            // 从已选择的卡牌列表中移除
            List<_CardPick> cardsOther = GetPickCards(sideNew);
            if (cardsOther == null) { return; }
            _CardPick cardRemove = cardsOther.Find(item => item != null && item.Card != null && item.Card.Guid == packet.pickCard.Card.Guid);
            if (cardRemove != null)
            {
                cardsOther.Remove(cardRemove);
            }

            List<_CardPick> cardsOtherSpdSorted = GetPickCardsSort(sideNew);
            if (cardsOtherSpdSorted != null)
            {
                // If the banned card was not in the list, cardRemove is null here.
                cardsOtherSpdSorted.Remove(cardRemove);
            }
        }
        else
        {
            List<_CardPick> cards = GetPickCards((BattleSide)packet.pickSide);
            if (cards == null) { return; }
            // A pick is appended to the picking side's list. The sorted copy gets the same card
            // and is re-sorted by speed.
            cards.Add(packet.pickCard);
             // 速度排序卡组信息
            List<_CardPick> cardsSortedblue = GetPickCardsSort((BattleSide)packet.pickSide);
            
            if (cardsSortedblue !=null )
            {
                cardsSortedblue.Add(packet.pickCard);

                //重新按照速度排序
                cardsSortedblue.Sort(CardSpeedSort);
            }
        }
        // 刷新界面显示
        if (UIBattlePrepare.Ins != null)
        {
            // The UI refresh runs after either a ban or a pick.
            UIBattlePrepare.Ins.RefreshHumanAndMonsterNumPick();
        }
    }
}
