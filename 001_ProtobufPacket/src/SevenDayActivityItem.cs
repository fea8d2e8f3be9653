/*
 * Shows one seven-day activity task: Init takes the player's task record, looks up its table row,
 * and fills up to as many reward slots as exist, the title and a description whose format
 * arguments depend on the task class. It then sets the claim button, finished label, boss-battle
 * button, a "go to" shortcut or an unfinished label, and a progress bar, all chosen from the
 * record's CurStatus. The three click handlers recheck the same status and table values before
 * sending a claim packet, sending a boss-battle packet, or jumping to the gain route, so a stale
 * click does nothing.
 */
using UnityEngine;

using Games.GlobeDefine;
using Games.Item;

using ProtobufPacket;
using Games.Item;
using Games.Table;

public class SevenDayActivityItem : MonoBehaviour
{
    public UILabel      m_ClassNameLabel;
    public UILabel      m_ContentLabel;
    public ItemSlot[]   m_AwardItem;

    public GameObject   m_NoFinishLabel;
    public UILabel      m_ProgressLabel;
    public UISlider     m_ProgressSlider;
    public GameObject   m_AwardBtn;
    public GameObject   m_FinishLabel;
    public GameObject   m_battleBossBtn;
    public GameObject   m_Goto;

    /// <summary>
    /// The player's server-side record for this task; CurStatus and IncubationId come from here.
    /// </summary>
    private _Incubation     m_sevenDayActivityData = null;
    /// <summary>
    /// The table row for the record; it stays null when the record or row is missing, and every
    /// click handler then returns early.
    /// </summary>
    private Tab_Incubation  m_sevenDayActivityInfo = null;

    public void Init(_Incubation data)
    {
        m_sevenDayActivityData = data;
        // Cleared before the null checks so that a failed Init never keeps the previous task's
        // row.
        m_sevenDayActivityInfo = null;

        if (data == null)
            return;
        m_sevenDayActivityInfo = TableManager.GetIncubationByID(data.IncubationId, 0);
        if (m_sevenDayActivityInfo == null)
            return;

        // 初始化奖励
        for (int i = 0; i < m_AwardItem.Length; ++i)
            m_AwardItem[i].gameObject.SetActive(false);
        // Table index i maps to slot i, so bounds come from both the table's award count and the
        // number of slots; e.g. four table awards with three slots show at most three.
        for (int i = 0; i < m_sevenDayActivityInfo.getAwardTypeCount() && i < m_AwardItem.Length; ++i)
        {
            // None entries and any non-Item type leave their slot hidden, so gaps can appear
            // between shown slots.
            if (m_sevenDayActivityInfo.GetAwardTypebyIndex(i) == (int)SevenDayPhaseAwardType.None)
                continue;
            else if (m_sevenDayActivityInfo.GetAwardTypebyIndex(i) == (int)SevenDayPhaseAwardType.Item)
            {
                Games.Item.Item item = new Games.Item.Item();
                item.DataID = m_sevenDayActivityInfo.GetAwardIdbyIndex(i);
                m_AwardItem[i].gameObject.SetActive(true);
                string stringForShow = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(m_sevenDayActivityInfo.GetAwardCountbyIndex(i));
                // The count text comes from the currency formatter, and the count flag is true
                // only when the award count is positive.
                m_AwardItem[i].Init(item, null, null, OnClickItem, m_sevenDayActivityInfo.GetAwardCountbyIndex(i) > 0, stringForShow, false);
            }
        }

        // 初始化描述
        m_ClassNameLabel.text = StrDictionary.GetDicByID(m_sevenDayActivityInfo.NameDicId);
        // May be null when the player data pool is missing.
        m_ContentLabel.text = GetContentString();
        // 记录
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SevenDayActivity == null)
            return;

        // 更新按钮状态
        m_AwardBtn.SetActive(data.CurStatus == (int)SevenDayActivityDataStatus.CanAward);
        m_FinishLabel.SetActive(data.CurStatus == (int)SevenDayActivityDataStatus.Get);
        m_battleBossBtn.SetActive(data.CurStatus == (int)SevenDayActivityDataStatus.Cannot && m_sevenDayActivityInfo.ClassId == (int)SevenDayActivityClassID.BATTLE_BOSS);

        // 获得途径
        bool bNotFinish = (data.CurStatus == (int)SevenDayActivityDataStatus.None || (data.CurStatus == (int)SevenDayActivityDataStatus.Cannot && m_sevenDayActivityInfo.ClassId != (int)SevenDayActivityClassID.BATTLE_BOSS));
        // An unfinished task shows the unfinished label when it has no gain route (id -1 or less)
        // and the go-to button when it has one; exactly one of the two is visible.
        m_NoFinishLabel.SetActive(bNotFinish && m_sevenDayActivityInfo.ItemGainId <= -1);
        if (m_Goto != null)
            m_Goto.SetActive(bNotFinish && m_sevenDayActivityInfo.ItemGainId > -1);

        int nNeedProgress = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityNeedProgress(data);
        // In progress: the label shows current over required and the bar shows their ratio, e.g. 3
        // of 5 gives "3/5" and 0.6.
        if (data.CurStatus == (int)SevenDayActivityDataStatus.Cannot)  // 完成状态为Cannot
        {
            int nCurProgress = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityCurProgress(data);
            m_ProgressLabel.text = string.Format("{0}/{1}", nCurProgress, nNeedProgress);

            // With a required amount of 0 or less the ratio is skipped and the bar keeps its
            // previous value, which avoids a division by zero.
            if (nNeedProgress > 0)
                m_ProgressSlider.value = (float)nCurProgress / (float)nNeedProgress;
        }
        else if (data.CurStatus == (int)SevenDayActivityDataStatus.Get || (data.CurStatus == (int)SevenDayActivityDataStatus.CanAward))     // 已经完成
        {
            // Get and CanAward both mean the target was reached, so the label shows required over
            // required, e.g. "5/5", and a full bar.
            m_ProgressLabel.text = string.Format("{0}/{1}", nNeedProgress, nNeedProgress);
            m_ProgressSlider.value = 1.0f;
        }
        else
        {
            // Any other status, including None, shows zero progress against the required amount.
            m_ProgressLabel.text = string.Format("{0}/{1}", 0, nNeedProgress);
            m_ProgressSlider.value = 0.0f;
        }
    }

    // 点击道具
    public void OnClickItem(Games.Item.Item item)
    {
        ItemTipsController.Show(item);
    }

    /// <summary>
    /// 根据活动类型获取描述字符串
    /// </summary>
    /// <returns></returns>
    private string GetContentString()
    {
        // Returns null when Init has not loaded both the record and its row, or when the player
        // data pool is missing.
        if (m_sevenDayActivityData == null || m_sevenDayActivityInfo == null)
        {
            return null;
        }

        // 记录
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SevenDayActivity == null)
            return null;

        // Most classes pass this required amount as the first format argument of the description
        // string.
        int nNeedProgress = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityNeedProgress(m_sevenDayActivityData);

        switch (m_sevenDayActivityInfo.ClassId)
        {
            //// 升级达到M次
            case (int)SevenDayActivityClassID.ROLE_LEVELUP:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 点化M张卡
            case (int)SevenDayActivityClassID.CARD_DOT:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// ？级卡片点化M张
            case (int)SevenDayActivityClassID.CARD_DOT_BY_RARE:
                {
                    // Classes that have a second condition pass need parameter 1 after the amount,
                    // e.g. a rarity or talent index.
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
		    //// 领悟第N种天赋M次
            case (int)SevenDayActivityClassID.TALENT_ATTR_POINT:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
		    //// ？级灵魂研究M次
            case (int)SevenDayActivityClassID.RESEARCH_SOUL_BY_RARE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
            //// 强化装备M次
            case (int)SevenDayActivityClassID.FORTIFY_EQUIP:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
            //// 强化卡片M次
            case (int)SevenDayActivityClassID.FORTIFY_CARD:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 升阶M张卡
            case (int)SevenDayActivityClassID.CARD_UPGRADE:
                {
                    // Need parameter 1 is passed through the awakening-name lookup, so the string
                    // gets a name rather than a number.
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, CardTool.GetAwakeningName(m_sevenDayActivityInfo.GetNeedParambyIndex(1)));
                }
            //// 孵化卡片到M位
            case (int)SevenDayActivityClassID.INCUBATION_PHASE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 觉醒卡片M次
            case (int)SevenDayActivityClassID.AWAKING_CARD:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 进行M次？副本
            case (int)SevenDayActivityClassID.PASSWAKEN_TIME:
                {
                    // Both dungeon classes put the scene name, taken from need parameter 0, first
                    // and the amount second, the opposite order from the other classes.
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, AwakenCopySceneData.GetCopySceneNameDicForSevenDayActivity(m_sevenDayActivityInfo.GetNeedParambyIndex(0)), nNeedProgress);
                }
            //// 进行M次？副本
            case (int)SevenDayActivityClassID.PASSTREASURE_TIME:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, SoulStarCopyScene.GetCopySceneName(m_sevenDayActivityInfo.GetNeedParambyIndex(0)), nNeedProgress);
                }
            //// 竞技场胜利M次
            case (int)SevenDayActivityClassID.POND_WIN:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 成功参加结社M次 19
            case (int)SevenDayActivityClassID.CLUB_TIME:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 领取养成任务M次 6
            case (int)SevenDayActivityClassID.NURTURE_QUEST:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 领取交易任务M次 21
            case (int)SevenDayActivityClassID.TRADE_QUEST:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 领取体验任务M次 22
            case (int)SevenDayActivityClassID.YAYA_QUEST:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 领取幻特委托M次 24
            case (int)SevenDayActivityClassID.TROBE_QUEST:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 领取悬赏任务M次 3
            case (int)SevenDayActivityClassID.GENERRAL_RESERVE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 竞技场技能卡失败M次 27
            case (int)SevenDayActivityClassID.FAIL_CARD:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 装备完全强化M次 29
            case (int)SevenDayActivityClassID.FORTIFY_EQUIP_ALL:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 打开M个宝箱 14
            case (int)SevenDayActivityClassID.OPEN_BOX:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 化蛋成功M次 30
            case (int)SevenDayActivityClassID.CARD_INCUBATION:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 参与工会战M次 34
            case (int)SevenDayActivityClassID.AMBUSH_BATTLE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 超越M次排名 36
            case (int)SevenDayActivityClassID.EXCEED_RANKTIME:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 察范围内参加M次聚宴 37
            case (int)SevenDayActivityClassID.APPEAR_BOX:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 强化任意装备M次
            case (int)SevenDayActivityClassID.FORTIFY_EQUIP_TIME:
                {
                    // Need parameter 1 is cast to CARD_RARE before it is passed as the second
                    // argument.
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, (Games.GlobeDefine.CARD_RARE)m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
            //// 攻打世界Boss共M次
            case (int)SevenDayActivityClassID.FIGHT_BOSS:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 完成平衡性系统M次考核
            case (int)SevenDayActivityClassID.FINISH_BALANCE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 通关M次魔塔
            case (int)SevenDayActivityClassID.FINISH_MT:
                {
                    // Need parameter 0 is a story line id; if its row is missing, an empty name is
                    // passed, and this class passes no amount.
                    Tab_StoryLine tStoryLine = TableManager.GetStoryLineByID(m_sevenDayActivityInfo.GetNeedParambyIndex(0), 0);
                    string strStoryLineName = string.Empty;
                    if (tStoryLine != null)
                        strStoryLineName = tStoryLine.LineName;
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, strStoryLineName);
                }
            //// 取得M样TalkGift
            case (int)SevenDayActivityClassID.GET_GIFT:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 取得M星TalkGift 43
            case (int)SevenDayActivityClassID.GET_STAR:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress, m_sevenDayActivityInfo.GetNeedParambyIndex(1));
                }
            //// 斗兽棋M次 45
            case (int)SevenDayActivityClassID.FINISH_SAC:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 输入M张激活码 46
            case (int)SevenDayActivityClassID.INPUT_CODE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 副本平衡性考核M次 47
            case (int)SevenDayActivityClassID.FINISH_COPYBALANCE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 通关一次魔塔关卡M次
            case (int)SevenDayActivityClassID.FINISH_SLMT:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 总工会战贡献最高
            case (int)SevenDayActivityClassID.CLUB_GONGXIAN:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 闯关Boss
            case (int)SevenDayActivityClassID.BATTLE_BOSS:
                {
                    // The boss task and any class not listed below pass no arguments, so their
                    // description string is used as written.
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId);
                }
            //// 进行唤爱M次
            case (int)SevenDayActivityClassID.CARDLOVE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 夺宝夺宝M次
            case (int)SevenDayActivityClassID.GAMERDRAW:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 参加M场战斗
            case (int)SevenDayActivityClassID.FIGHT_PVP:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 热门活动参加M次
            case (int)SevenDayActivityClassID.HOTACTIVITY:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 魔塔VIP副本M次
            case (int)SevenDayActivityClassID.MTVIP:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 聚宴攻击M次
            case (int)SevenDayActivityClassID.ACTIVITYYEE:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            //// 获得M次宠物金蛋
            case (int)SevenDayActivityClassID.GETPETSHOPEGG:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            // Classes 57 to 60 have no named constants here and use the amount-only format.
            case 57:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            case 58:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            case 59:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            case 60:
                {
                    return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId, nNeedProgress);
                }
            default:
                return StrDictionary.GetDicByID(m_sevenDayActivityInfo.DescDicId);
        }
    }

    /// <summary>
    /// 领取奖励
    /// </summary>
    public void OnAwardClick()
    {
        if (m_sevenDayActivityData == null)
            return;
        // Only CanAward records send the claim, matching the only state in which the claim button
        // is shown.
        if (m_sevenDayActivityData.CurStatus != (int)SevenDayActivityDataStatus.CanAward)
            return;
        CG_INCUBATION_AWARD_PAK packet = new CG_INCUBATION_AWARD_PAK();
        packet.data.IncubationId = m_sevenDayActivityData.IncubationId;
        packet.SendPacket();
    }
    /// <summary>
    /// 闯关点击
    /// </summary>
    public void OnBattleBossClick()
    {
        if (m_sevenDayActivityInfo == null || m_sevenDayActivityData == null)
            return;
        // Same condition that shows the battle button in Init.
        if (m_sevenDayActivityData.CurStatus == (int)SevenDayActivityDataStatus.Cannot && m_sevenDayActivityInfo.ClassId == (int)SevenDayActivityClassID.BATTLE_BOSS)
        {
            CG_INCUBATION_QUEST_PAK packet = new CG_INCUBATION_QUEST_PAK();
            packet.data.IncubationId = m_sevenDayActivityData.IncubationId;
            packet.SendPacket();
        }
    }

    public void OnClickGoto()
    {
        if (m_sevenDayActivityInfo == null)
            return;
        // Same -1 threshold that decides between the go-to button and the unfinished label.
        if (m_sevenDayActivityInfo.ItemGainId <= -1)
            return;
        ItemGain.ItemGainJumpByGainId(m_sevenDayActivityInfo.ItemGainId, null, true);
    }
}
