/*
 * Keeps the client-side state of the melee arena mode and the packet traffic for it. The
 * GC_MELEE_INFO handler sets the current arena table row, and most score, prize and opening-time
 * queries return defaults until it has arrived. The GC_MELEE_STATE handler stores the score and
 * the per-tier prize flags. The static Send methods build and send request packets. The static
 * Receive methods update the Melee instance at GameManager.PlayerDataPool.MeleeGeneric, then fire
 * the static delegates or refresh MeleeFulingDualController. A static list keeps the current
 * team's cards in speed order, and suit updates re-sort it.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using GCloud;
public class Melee
{
    public delegate void OnMeleeInfoChanged();
    public delegate void OnMeleeStateChanged();
    public delegate void OnMeleeMatchResult(bool suc);

    /// <summary>
    /// Number of score tiers with rank prizes; indexes 0 to 2 into mRankPrizeGet and the table's
    /// rank columns.
    /// </summary>
    private const int RANK_COUNT = 3;

    public static bool ShowComic = true;
    //当前合成选中卡牌
    private Card curSelectCard = null;
    //缓存发给客户端的战斗开始的包 战斗结束再通知GM处理
    public ProtobufPacket.GC_MELEE_BATTLESTART CachedPacket = null;
    public static ProtobufPacket.GC_MELEE_BATTLESTART ResultCachedPacket = null;

    /// <summary>
    /// 当前已经获得的排名奖励
    /// </summary>
    private bool[] mRankPrizeGet = new bool[3] { false, false, false };
    //自身分数
    public int Score { get; private set; }

    #region 竞技场合成服务器和通讯部分
    /// <summary>
    /// 合成选择的英雄ID
    /// </summary>
    private int curHeroID;
    /// <summary>
    /// 合成战绩信息数据
    /// </summary>
    private Dictionary<ulong, ProtobufPacket._DBMeleeSuitData[]> m_suitDataDic = new Dictionary<ulong, ProtobufPacket._DBMeleeSuitData[]>();
    /// <summary>
    /// 排名奖励是否可获取
    /// </summary>
    /// <returns></returns>
    public bool RankPrizeGetByIndex(int index)
    {
        // Returns the stored claimed flag for a tier, or false when no arena row is loaded or the
        // index is outside 0 to 2.
        if (CurTabMelee == null || index < 0 || index >= RANK_COUNT)
        {
            return false;
        }
        return mRankPrizeGet[index];
    }
    /// <summary>
    /// Gives NORMAL below the tier's score threshold, HAVEGET when the prize is claimed and CANGET
    /// otherwise. Example: thresholds 100, 200, 300, score 250 and flags true, false, false give
    /// HAVEGET, CANGET, NORMAL.
    /// </summary>
    public RANLPRIZE RankPrizeGetStateByIndex(int index)
    {
        if (CurTabMelee == null || index < 0 || index >= RANK_COUNT)
        {
            return RANLPRIZE.NORMAL;
        }
        if (mRankPrizeGet == null)
            return RANLPRIZE.NORMAL;

        if (Score < CurTabMelee.GetScoreRankbyIndex(index))
            return RANLPRIZE.NORMAL;

        bool isGet = RankPrizeGetByIndex(index);

        return isGet ? RANLPRIZE.HAVEGET : RANLPRIZE.CANGET;
    }
    /// <summary>
    /// 是否有可领取的排名奖励 红点提示用
    /// </summary>
    /// <returns></returns>
    public bool RankPrizeAvailable()
    {
        if (CurTabMelee == null)
        {
            return false;
        }
        // Checks at most three tiers and no more than the table's drop count. A tier counts only
        // if its drop id is positive, the score meets its threshold and it is still unclaimed.
        for (int i = 0; i < RANK_COUNT && i < CurTabMelee.getRankDropCount(); ++i)
        {
            if (CurTabMelee.GetRankDropbyIndex(i) > 0
            && CurTabMelee.GetScoreRankbyIndex(i) <= Score
            && !mRankPrizeGet[i])
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// 当前竞技场能获得的最大排名分数要求
    /// </summary>
    public int MaxRankScore
    {
        get
        {
            // Highest threshold among the first three tiers; the scan stops at the first negative
            // entry, and the result is -1 if there is none. Example: 100, 300, -1 gives 300.
            int value = -1;
            if (CurTabMelee == null)
            {
                return value;
            }
            for (int i = 0; i < RANK_COUNT && i < CurTabMelee.getScoreRankCount(); ++i)
            {
                int r = CurTabMelee.GetScoreRankbyIndex(i);
                if (r < 0)
                {
                    break;
                }
                if (r > value)
                {
                    value = r;
                }
            }
            return value;
        }
    }
    /// <summary>
    /// 当前合成选中卡牌
    /// </summary>
    public Card CurSelectCard
    {
        get { return curSelectCard; }
        set { curSelectCard = value; }
    }
    /// <summary>
    /// 当前合成界面的卡池
    /// </summary>
    public List<int> CardPool { get; private set; }
    /// <summary>
    /// 合成系统打造卡牌
    /// </summary>
    /// <param name="poolId"></param>
    /// <returns></returns>
    public static Card ForgeCard(int poolId)
    {
        // Builds a display-only Card from a card-pool row and returns null when either the pool
        // row or its card row is missing.
        Tab_MeleeCardPool t = TableManager.GetMeleeCardPoolByID(poolId,0);
        if (t == null)
        {
            return null;
        }
        Tab_Card c = TableManager.GetCardByID(t.CardId,0);
        if (c == null)
        {
            return null;
        }
        //填充卡牌数据 只需要填充部分属性
        ProtobufPacket._CARD protoCard = new ProtobufPacket._CARD();
        // The pool id is used as the Guid, so cards forged from different pool entries get
        // different Guids.
        protoCard.Guid = (ulong)poolId;
        protoCard.CardId = t.CardId;
        protoCard.Exp = 0;
        protoCard.Level = t.Level;
        protoCard.Star = t.Star;
        protoCard.Awakening = t.Awake;
        protoCard.CurSkinId = -1;
        protoCard.AwakeningSkill = c.GetAwakeningSkillbyIndex(0);
        // Copies at most three skill levels, in table order.
        for (int i = 0; i < t.getSkillLevelCount() && i < 3; ++i)
        {
            protoCard.SkillLevel.Add(t.GetSkillLevelbyIndex(i));
        }
        protoCard.Locked = false;
        Card card = new Card();
        card.BuildFromProtoCard(protoCard, ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
        return card;
    }
    /// <summary>
    /// 合成界面选中英雄ID
    /// </summary>
    public int CurHeroID
    {
        get { return curHeroID; }
    }
    /// <summary>
    /// 合成战绩信息数据
    /// </summary>
    public Dictionary<ulong, ProtobufPacket._DBMeleeSuitData[]> SuitDataDic
    {
        get { return m_suitDataDic; }
    }
    /// <summary>
    /// 当前所选择的竞技场主题
    /// </summary>
    public Tab_MeleeGeneric CurTabMelee
    {
        get;
        private set;
    }
    public int CurSelectScheme { get; set; } // the rank prize scheme chosen in MeleeRankPrizeController
    /// <summary>
    /// 玩家自己卡队的信息
    /// </summary>
    public MeleeTeamSL TeamSL = new MeleeTeamSL();
    public static OnMeleeInfoChanged sDelMeleeInfoChanged = null;
    public static OnMeleeStateChanged sDelMeleeStateChanged = null;
    public static OnMeleeMatchResult sDelMeleeMatchResult = null;
    public Melee()
    {
        for (int i = 0; i < mRankPrizeGet.Length; ++i)
        {
            mRankPrizeGet[i] = false;
        }
        if (SuitDataDic != null)
        {
            SuitDataDic.Clear();
        }
    }
    /// <summary>
    /// 合成主界面信息包
    /// </summary>
    /// <param name="packet"></param>
    public void ReceivePacket(ProtobufPacket.GC_MELEE_INFO packet)
    {
        // The row is replaced even when the lookup fails; a null row returns before the change
        // delegate fires.
        CurTabMelee = TableManager.GetMeleeGenericByID(packet.MeleeTabId,0);
        if (CurTabMelee == null)
        {
            return;
        }
        switch (CurTabMelee.Type)
        {
            case 1: //合成赛
                {
                    // Type 1 layout of Params: a count, that many card-pool ids, then a second
                    // count with its own entries. Example: [2, 11, 12, 1, 7] gives a CardPool of
                    // [11, 12], and the second block's length is checked against the 7.
                    int index = 0;
                    if (!CheckParamValid(packet.Params, index, 1))
                        return;
                    int count = packet.Params[index];
                    ++index;
                    if (!CheckParamValid(packet.Params, index, count))
                        return;
                    // CardPool is set before the second block is checked, so a short second block
                    // leaves the new pool in place without notifying listeners.
                    CardPool = packet.Params.GetRange(index, count);
                    index += count;
                    if (!CheckParamValid(packet.Params, index, 1))
                        return;
                    count = packet.Params[index];
                    ++index;
                    if (!CheckParamValid(packet.Params, index, count))
                        return;
                }
                break;
        }

        // The static delegates are shared, so subscribers hear changes from this instance
        // whichever screen subscribed.
        if (sDelMeleeInfoChanged != null)
            sDelMeleeInfoChanged();
    }
    /// <summary>
    /// 检查param的有效性
    /// </summary>
    /// <param name="param"></param>
    /// <returns></returns>
    private bool CheckParamValid(List<int> param, int start, int count)
    {
        // True when the list holds at least start + count items. Example: Count 5, start 1, count
        // 2 gives 5 >= 3, so it passes.
        return param.Count >= (start + count);
    }
    /// <summary>
    /// 角色信息包 查询合成相关信息返回
    /// </summary>
    /// <param name="packet"></param>
    public void ReceivePacket(ProtobufPacket.GC_MELEE_STATE packet)
    {
        Score = packet.Score;
        // Copies at most three flags; any extra are ignored, and tiers missing from the packet
        // keep their earlier values.
        for (int i = 0; i < packet.RankPrizeGet.Count && i < RANK_COUNT; ++i)
        {
            mRankPrizeGet[i] = packet.RankPrizeGet[i];
        }
        if (sDelMeleeStateChanged != null)
            sDelMeleeStateChanged();
    }

    public bool IsFristWin()
    {
        // True only when the stored score is exactly 0.
        return Score == 0;
    }

    /// <summary>
    /// Sends the claim only when the tier lies within 0 to 2 and within the loaded row's drop list,
    /// and its drop id is not negative; otherwise nothing is sent.
    /// </summary>
    public static void SendGetRankPrize(int index)
    {
        if (index < 0 || index >= RANK_COUNT)
            return;

        Tab_MeleeGeneric tabMeleeGeneric = GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee;
        if (tabMeleeGeneric == null)
        {
            return;
        }
        if (index >= tabMeleeGeneric.getRankDropCount())
        {
            return;
        }
        int dropID = tabMeleeGeneric.GetRankDropbyIndex(index);
        if (dropID < 0)
        {
            return;
        }
        CG_MELEE_GET_RANK_PRIZE_PAK packet = new CG_MELEE_GET_RANK_PRIZE_PAK();
        packet.data.PrizeIndex = index;
        packet.SendPacket();
    }

    public static void SendMatch(int tabId, List<int> paramList)
    {
        if (paramList == null)
            return;
        // Nothing is sent while GetCoolDown reports the ENTER_MELEE cooldown; each send sets that
        // cooldown again with a value of 1.
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.ENTER_MELEE))
            return;

        CG_MELEE_MATCH_PAK packet = new CG_MELEE_MATCH_PAK();
        packet.data.MeleeTabId = tabId;
        packet.data.ParamsInt.AddRange(paramList);
        packet.SendPacket();
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.ENTER_MELEE, 1f);
    }

    public static void SendCancelMatch()
    {
        CG_MELEE_CANCEL_MATCH_PAK packet = new CG_MELEE_CANCEL_MATCH_PAK();
        packet.SendPacket();
    }

    public void ReceivePacket(ProtobufPacket.GC_MELEE_MATCH packet)
    {
        bool suc = packet.Success;
        if (sDelMeleeMatchResult != null)
            sDelMeleeMatchResult(suc);
    }
    /// <summary>
    /// 竞技场开启状态验证
    /// </summary>
    /// <returns></returns>
    public static bool IsCurMeleeOpen()
    {
        // True when the current server time falls inside today's window of the arena's open rule.
        if (GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee == null)
        {
            return false;
        }
        Tab_CopySceneOpen ruleCopySceneOpen = TableManager.GetCopySceneOpenByID(
            GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.OpenRule, 0);
        if (ruleCopySceneOpen == null)
        {
            return false;
        }
        DateTime dateTime = Utils.GetServerDateTime();
        // DayOfWeek counts from Sunday = 0, and that value indexes the rule's weekly begin and end
        // columns.
        int weekIndex = (int)dateTime.DayOfWeek;
        int startTime = ruleCopySceneOpen.GetWeekBeginbyIndex(weekIndex);
        int endTime = ruleCopySceneOpen.GetWeekEndbyIndex(weekIndex);
        // Times are compared as hour * 100 + minute. Example: 14:05 gives 1405, which is open for
        // a window of 1400 to 1600. A negative begin or end means closed that day.
        int timeValue = dateTime.Hour * 100 + dateTime.Minute;
        return startTime >= 0 && endTime >= 0
            && startTime <= timeValue && timeValue <= endTime;
    }
    /// <summary>
    /// 获得竞技场开启的时间点
    /// </summary>
    /// <returns></returns>
    public static int GetCurMeleeOpenTime()
    {
        if (GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee == null)
        {
            return -1;
        }
        Tab_CopySceneOpen ruleCopySceneOpen = TableManager.GetCopySceneOpenByID(
            GameManager.PlayerDataPool.MeleeGeneric.CurTabMelee.OpenRule, 0);
        if (ruleCopySceneOpen == null)
        {
            return -1;
        }
        // Returns today's begin time in the same hour * 100 + minute form, or -1 when there is no
        // arena row or open rule.
        DateTime dateTime = Utils.GetServerDateTime();
        int weekIndex = (int)dateTime.DayOfWeek;
        return ruleCopySceneOpen.GetWeekBeginbyIndex(weekIndex);

    }
    /// <summary>
    /// 接收合成卡牌信息包
    /// </summary>
    /// <param name="Packet"></param>
    public static void ReceiveMeleeSuit(ProtobufPacket.GC_MELEE_SUIT Packet)
    {
        if (Packet == null)
        {
            return;
        }

        if (Packet.info == null)
            return;

        // The whole suit table is rebuilt from this packet, so cards missing from it lose their
        // entries.
        GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.Clear();
        List<ProtobufPacket._DBMeleeSuitData> info = Packet.info;
        for (int i = 0; i < info.Count; ++i)
        {
            ProtobufPacket._DBMeleeSuitData data = info[i];
            if (data == null)
                continue;
            if (data.ownerID == 0)
                continue;

            // Each owner card id gets one array of five slots, indexed by suitPos; entries with
            // ownerID 0 or an out-of-range slot are skipped, and a later entry for the same slot
            // replaces an earlier one.
            ProtobufPacket._DBMeleeSuitData[] dataArr = null;
            if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(data.ownerID))
            {
                dataArr = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[data.ownerID];
            }
            else
            {
                GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[data.ownerID] = new ProtobufPacket._DBMeleeSuitData[5];
                dataArr = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[data.ownerID];
            }

            if (dataArr == null || data.suitPos < 0 || data.suitPos >= dataArr.Length)
                continue;

            dataArr[data.suitPos] = data;
        }

        if (MeleeFulingDualController.Instance() != null)
            MeleeFulingDualController.Instance().RefreshLeftSuit();

        if (MeleeFulingDualController.Instance() != null)
            MeleeFulingDualController.Instance().RefreshSuitBtn();

        // Suits can change a card's speed bonus, so the cached team order is sorted again.
        if (_sortCard != null)
        {
            _sortCard.Sort(TeamSort);
        }
    }

    /// <summary>
    /// 发送请求祭神牌
    /// </summary>
    /// <param name="cardID"></param>
    /// <param name="pos"></param>
    /// <param name="tabid"></param>
    public static void SendMeleeSuit(ulong cardID, int pos, int tabid)
    {
        // Uses the same packet type as SendUnSuit; msgID is left at its default here, while
        // SendUnSuit sets it to 1.
        CG_MELEE_SUIT_PAK pak = new CG_MELEE_SUIT_PAK();

        pak.data.info = new ProtobufPacket._DBMeleeSuitData()
        {
            ownerID = cardID,
            suitPos = pos,
            tabId = tabid
        };

        pak.SendPacket();
    }
    /// <summary>
    /// 发送取消子牌
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="pos"></param>
    public static void SendUnSuit(ulong owner, int pos, int tabId)
    {
        CG_MELEE_SUIT_PAK pak = new CG_MELEE_SUIT_PAK();
        pak.data.msgID = 1;

        pak.data.info = new ProtobufPacket._DBMeleeSuitData()
        {
            ownerID = owner,
            suitPos = pos,
            tabId = tabId
        };
        pak.SendPacket();
    }

    /// <summary>
    /// 发送战斗对象数据
    /// </summary>
    /// <param name="userGuid"></param>
    /// <param name="teamList"></param>
    public static void SendCardTeamData(ulong userGuid, List<ProtobufPacket._MeleeTeamData> teamList)
    {
        CG_MELEE_TEAM_DATA_PAK pak = new CG_MELEE_TEAM_DATA_PAK();
        pak.data.userGuid = userGuid;
        pak.data.info = teamList;
        pak.SendPacket();
    }
    /// <summary>
    /// 接收战斗对象卡牌数据
    /// </summary>
    /// <param name="data"></param>
    public static void ReceiveTeamData(ProtobufPacket.GC_MELEE_TEAM_DATA data)
    {
        List<ProtobufPacket._MeleeTeamData> teamList = data.info;
        if (teamList == null)
            return;
        // The received team list is handed to TeamSL; a packet without a list changes nothing.
        GameManager.PlayerDataPool.MeleeGeneric.TeamSL.ReceiveTeam(teamList);
        return;
    }
    /// <summary>
    /// 战斗界面能够判断某张卡牌的祭神牌是否完备
    /// </summary>
    /// <returns></returns>
    public static bool IsEquipSuitFinish(Card card)
    {
        if (card == null)
            return false;
        if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic == null)
            return false;
        if (!GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
            return false;
        ProtobufPacket._DBMeleeSuitData[] arr = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
        if (arr == null)
            return false;

        // Starts at index 1, so slot 0 is never checked. Example: five slots holding null, a, b,
        // c, d count as complete.
        for (int i = 1; i < arr.Length; ++i)
        {
            if (arr[i] == null)
            {
                return false;
            }
        }

        return true;
    }


    /// <summary>
    /// 获得套装技能相关描述
    /// </summary>
    /// <returns></returns>
    public static string GetTaiJiSuitDesc(int skillID)
    {
        string info = string.Empty;
        Tab_SkillEx skillEX = TableManager.GetSkillExByID(skillID, 0);
        if (skillEX == null)
        {
            return info;
        }

        info = skillEX.Description;
        return info;
    }

    /// <summary>
    /// 发送数据
    /// </summary>
    /// <param name="heroId"></param>
    public static void SendHeroData(int heroId)
    {
        CG_MELEE_SUIT_SELECT_HERO_PAK pak = new CG_MELEE_SUIT_SELECT_HERO_PAK();
        pak.data.HeroId = heroId;
        pak.SendPacket();
    }
    /// <summary>
    /// 接受数据
    /// </summary>
    /// <param name="data"></param>
    public static void ReceiveHeroData(ProtobufPacket.GC_MELEE_SUIT_SELECT_HERO data)
    {
        if (data == null)
            return;

        // Stores the hero id on the shared instance before refreshing the hero UI.
        GameManager.PlayerDataPool.MeleeGeneric.curHeroID = data.HeroId;
        if (MeleeFulingDualController.Instance() != null)
            MeleeFulingDualController.Instance().RefreshHeroUI(data.HeroId);
    }


    public static ProtobufPacket._DBMeleeSuitData[] GetCardSuit(Card card)
    {
        if (card == null)
            return null;
        if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic == null)
            return null;
        if (!GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
            return null;
        ProtobufPacket._DBMeleeSuitData[] arr = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
        if (arr == null)
            return null;
        return arr;
    }

    public static ProtobufPacket._DBMeleeSuitData[] GetCardSuit()
    {
        if (GameManager.PlayerDataPool.MeleeGeneric.curSelectCard == null)
            return null;

        if (GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic == null)
            return null;

        Card card = GameManager.PlayerDataPool.MeleeGeneric.curSelectCard;
        if (!GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic.ContainsKey(card.Guid))
            return null;
        ProtobufPacket._DBMeleeSuitData[] arr = GameManager.PlayerDataPool.MeleeGeneric.SuitDataDic[card.Guid];
        if (arr == null)
            return null;

        return arr;
    }


    /// <summary>
    /// Formats an attribute bonus by type; a negative type gives an empty string. Types 2, 3, 5, 6,
    /// 8, 9, 11 and 12 divide by 100 and truncate, so 1550 shows as "+15%". Types 13, 14, 17 and 18
    /// keep the fraction, so 1550 shows as "+15.5%". Any other type shows the raw value with a plus
    /// sign.
    /// </summary>
    public static string GetAttachValueByType(int type, int value)
    {
        string  strValue = string.Empty;
        if (type >= 0)
        {
            if (type == 2 ||
                 type == 3 ||
                 type == 8 ||
                 type == 9 ||
                 type == 11 ||
                 type == 12 ||
                 type == 5 ||
                 type == 6
                 )
            {
                strValue = string.Format("+{0}%", (int)(value / 100f));
            }
            else if (type == 13 ||
                     type == 14 ||
                     type == 17 ||
                     type == 18)
            {
                strValue = string.Format("+{0}%", (value / 100f));
            }
            else
            {
                strValue = string.Format("+{0}", value);
            }
        }
        else
        {
            strValue = string.Empty;
        }
        return strValue;
    }

    public static string GetAttachNanmeByType(int type)
    {
        string name = string.Empty;
        // A negative type gives an empty name; other types are cast to AttrRefixType for the
        // lookup.
        if (type >= 0)
        {
            name = Utils.GetAttrRefixName((AttrRefixType)type);
        }
        return name;
    }

    /// <summary>
    /// True only when the selected card has a suit entry and the slot at pos holds a suit with the
    /// same tabId. No selected card, no entry, a bad pos or an empty slot all give false.
    /// </summary>
    public static bool EquipSuit(int pos, int tabId)
    {
        if (GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard == null)
            return false;


        if (GameManager.PlayerDataPool.MeleeGeneric.m_suitDataDic.ContainsKey(GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard.Guid))
        {
            ProtobufPacket._DBMeleeSuitData[] suitArray = GameManager.PlayerDataPool.MeleeGeneric.m_suitDataDic[GameManager.PlayerDataPool.MeleeGeneric.CurSelectCard.Guid];

            if (pos < 0 || pos >= suitArray.Length)
                return false;

            ProtobufPacket._DBMeleeSuitData data = suitArray[pos];
            if (data == null)
                return false;

            if (tabId == data.tabId)
                return true;
        }

        return false;
    }

    /// <summary>
    /// Static team order shared by TeamSort and GetSpeedSort; ReceiveMeleeSuit re-sorts it in
    /// place.
    /// </summary>
    private static List<Card> _sortCard = new List<Card>();
    public static void TeamSort(MeleeTeamMember[] team)
    {
        if (team == null)
            return;
        // Rebuilt from scratch on each call; null members are skipped, but a member whose card is
        // null is still added and sorts last.
        _sortCard.Clear();
        for (int i = 0; i < team.Length; ++i)
        {
            if (team[i] != null)
            {
                _sortCard.Add(team[i].card);
            }
        }
        _sortCard.Sort(TeamSort);
    }


    /// <summary>
    /// Comparer that puts null cards last and sorts by total speed, highest first. Example: a at
    /// 120 and b at 100 gives -1, so a comes first.
    /// </summary>
    private static int TeamSort(Card a, Card b)
    {
        if (a == null && b == null)
        {
            return 0;
        }
        else if (a == null && b != null)
        {
            return 1;
        }
        else if (a != null && b == null)
        {
            return -1;
        }
        // Total speed is the base Speed attribute plus the suit bonus from MeleeSuit.
        int aSpeed = a.GetBaseAttrValue(AttrType.Speed) + MeleeSuit.GetRefixAttrValueByCard(a, AttrType.Speed);
        int bSpeed = b.GetBaseAttrValue(AttrType.Speed) + MeleeSuit.GetRefixAttrValueByCard(b, AttrType.Speed);
        if (aSpeed < bSpeed)
        {
            return 1;
        }
        else if (aSpeed > bSpeed)
        {
            return -1;
        }
        else
        {
            // Equal speeds compare as 0, and List.Sort is not stable, so tied cards may come out
            // in any order.
            return 0;
        }
    }


    public static int GetSpeedSort(Card card)
    {
        // Returns the 1-based position in the sorted team, comparing cards with ==; a card not in
        // the list gives FindIndex's -1 plus 1, which is 0.
        return _sortCard.FindIndex(
            (a) =>
            {
                return a == card;
            }) + 1;
    }

    /// <summary>
    /// Forwards the card to the dual controller; nothing happens when the card or the controller
    /// instance is null.
    /// </summary>
    public static void TransitionCard(Card card)
    {
        if (card == null)
            return;

        MeleeFulingDualController c = MeleeFulingDualController.Instance();
        if (c == null)
            return;

        c.TransitionCard(card);
    }
    #endregion
}
