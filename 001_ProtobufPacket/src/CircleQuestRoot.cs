/*
 * Drives the daily circle quest window: Start builds the points-award list from the award table
 * and player data, registers itself as the static instance, wires tab changes and shows the
 * current page. Tab index 0 refreshes the quest page from CircleQuestTool.GetData, tab 1 hands off
 * to CircleQuestGuildWindow, and UpdateWindow activates only the matching entry of Windows. The
 * award popup is filled through m_AwardListWrap from m_AwardList, which InitAwardData rebuilds
 * each time the popup opens. Tutorial fields set before the window opens are consumed once in
 * Start, and whole seconds spent enabled are counted and reported on disable.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using System.Collections.Generic;
using System;


public class CircleQuestRoot : MonoBehaviour
{
    /// <summary>
    /// Pending tutorial request, read and reset by UpdateTutorialOnShow in Start; Invalid together
    /// with -1 means nothing is pending.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    enum CircleQuestWindowType
    {
        CircleQuestWindowType_CircleQuest,
        CircleQuestWindowType_ShareQuest,
    }

    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Ins is null before Start runs and after the window
    /// is destroyed.
    /// </summary>
    static CircleQuestRoot m_Instance;
    public static CircleQuestRoot Ins { get { return m_Instance; } }

    public GameObject m_TaskWindowObj;  
    public GameObject m_CompleteWindowObj;   
    public GameObject m_AwardRedPointObj;   
    public GameObject m_AwardWindowObj;     

    public CircleQuestItem[] m_QuestItem;   
    public CircleQuestAwardItem[] m_AwardItem;  
    public UILabel m_PointLabel;    
    public UILabel m_CircleLabel;   
    /// <summary>
    /// Award rows shown in the points popup, untaken first; UpdateUntakonAwark also counts over
    /// this list, so it must be filled by InitAwardData before that count means anything.
    /// </summary>
    List<Games.Table.Tab_CircleQuestAward> m_AwardList = new List<Games.Table.Tab_CircleQuestAward>();     
    public ListWrapController m_AwardListWrap;  
    public UIScrollView m_AwardScroll;

    public TabController PageController;
    public GameObject[] Windows;

    public CircleQuestGuildRoot CircleQuestGuildWindow;
    public GameObject GuildRedPointObj;

    public GameObject UntakenAwardHaveBtn;
    public GameObject UntakenAwardNoneBtn;
    public UILabel UntakenAwardLable;

    public bool IsMyShare;

    private CircleQuestWindowType CurPage = CircleQuestWindowType.CircleQuestWindowType_CircleQuest;

    void Start()
    {
        // Runs before Refresh, which is reached through OnPageTabChanged below, because Refresh's
        // untaken-award count reads m_AwardList.
        InitAwardData();
        m_Instance = this;
        PageController.InitData(true);
        var tab = PageController.GetTabButton(1);
        if (tab != null)
        {
            // The tab at index 1, which maps to the share page, is disabled when the player is not
            // in a guild.
            tab.SetDisabled(!Guild.InGuild());
            tab.DisabledNotice = StrDictionary.GetDicByID(6700);
        }

        PageController.delTabChanged = OnPageTabChanged;
        // Called once by hand so the initially highlighted tab gets its page built without waiting
        // for a change event.
        OnPageTabChanged(PageController.curHighLightTab);
        CircleQuestGuildWindow.Init();
        RefeshGuildRedPoint(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.UiRedPoint);

        UpdateTutorialOnShow();
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void OnPageTabChanged(TabButton tab)
    {
        // The tab index is cast straight to the enum, so tab order must match it: 0 is the quest
        // page, 1 the share page; any other index matches no case and only switches Windows.
        CurPage = (CircleQuestWindowType)PageController.GetTabButtonIndex(tab);
        switch (CurPage)
        {
            case CircleQuestWindowType.CircleQuestWindowType_CircleQuest:
                Refresh();
                break;
            case CircleQuestWindowType.CircleQuestWindowType_ShareQuest:
                CircleQuestGuildWindow.HandleDailyCircleGuildItem();
                break;
        }
        UpdateWindow(CurPage);
    }

    public void RefreshShareQuest()
    {
        CircleQuestGuildWindow.RefreshShareQuest();
    }

    void UpdateWindow(CircleQuestWindowType index)
    {
        // Only the window whose position equals the page index is activated; null slots are
        // skipped, and if the index is past the end every window is hidden.
        for (var i = 0; i < Windows.Length; ++i)
        {
            if (Windows[i] == null)
                continue;
            Windows[i].SetActive(i == (int)index);
        }
    }

    public bool IsAwardWindowActive()
    {
        return m_AwardWindowObj.activeInHierarchy;
    }

    /// <summary>
    /// 刷新每日任务界面
    /// </summary>
    public void Refresh()
    {
        // With no player data the refresh is skipped and the panels keep their previous state.
        ProtobufPacket._CircleQuest data = CircleQuestTool.GetData();
        if (data == null)
            return;

        // Status 3 swaps the task panel for the complete panel; every other status shows the task
        // panel.
        if (data.status == 3)
        {
            m_TaskWindowObj.SetActive(false);
            m_CompleteWindowObj.SetActive(true);
        }
        else
        {
            m_TaskWindowObj.SetActive(true);
            m_CompleteWindowObj.SetActive(false);
        }

        UpdateUntakonAwark();
        // Refreshing always closes the award popup, even if it is open.
        m_AwardWindowObj.SetActive(false);

        m_PointLabel.text = data.point.ToString();
        m_CircleLabel.text = StrDictionary.GetClientDictionaryString("#{6169}", Games.Utils.GetChineseNum(data.circle));

        // Slots are filled in order from randomQuest and the rest hidden, e.g. 5 slots and 3
        // quests show slots 0–2 and hide 3–4; quests beyond the slot count are not shown.
        for (int i = 0; i < m_QuestItem.Length; ++i)
        {
            if (i < data.randomQuest.Count)
            {
                m_QuestItem[i].gameObject.SetActive(true);
                m_QuestItem[i].Init(data.randomQuest[i], CircleQuestItem.OpenshareCircleItemType.OpenshareCircle_Circle, -1);
            }
            else
            {
                m_QuestItem[i].gameObject.SetActive(false);
            }
        }
        RefreshRedPoint();
        UpdateUntakonAwark();
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.DailyCircleRoot, false);
    }

    /// <summary>
    /// 获取配置表中需要的奖励信息
    /// </summary>
    void InitAwardData()
    {
        // Takes the first row of each award group and orders it so rows not in takenAward come
        // first, then taken ones, each part keeping the dictionary's enumeration order. For rows
        // A, B, C with B taken the list becomes A, C, B.
        Dictionary<int, List<Games.Table.Tab_CircleQuestAward>> allData = Games.Table.TableManager.GetCircleQuestAward();
        if (allData == null)
            return;

        List<Games.Table.Tab_CircleQuestAward> awardDataList = new List<Games.Table.Tab_CircleQuestAward>();
        List<bool> dataIsShow = new List<bool>();
        foreach (KeyValuePair<int, List<Games.Table.Tab_CircleQuestAward>> allDataValue in allData)
        {
            if (allDataValue.Value != null && allDataValue.Value[0] != null)
            {
                awardDataList.Add(allDataValue.Value[0]);
                dataIsShow.Add(false);
            }
        }

        ProtobufPacket._CircleQuest d = CircleQuestTool.GetData();
        // Returning here skips Clear, so the previous m_AwardList is kept.
        if (d == null)
            return;

        m_AwardList.Clear();

        for (int i = 0; i < awardDataList.Count; i++)
        {
            Games.Table.Tab_CircleQuestAward awardData = awardDataList[i];
            bool haveTaken = false;
            if (d.takenAward != null)
            {
                foreach (int takenid in d.takenAward)
                {
                    if (takenid == awardData.Id)
                    {
                        haveTaken = true;
                        break;
                    }
                }
            }
            if (!haveTaken)
            {
                m_AwardList.Add(awardData);
                dataIsShow[i] = true;
            }
        }

        // Second pass appends the rows the first pass skipped, i.e. those already taken.
        for (int i = 0; i < awardDataList.Count; i++)
        {
            Games.Table.Tab_CircleQuestAward awardData = awardDataList[i];
            if (!dataIsShow[i])
            {
                m_AwardList.Add(awardData);
            }

        }
    }

    /// <summary>
    /// 点击查看积分成就，显示成就界面
    /// </summary>
    public void OnShowPointAwardClick()
    {
        ProtobufPacket._CircleQuest data = CircleQuestTool.GetData();
        if (data == null)
            return;


        // Rebuilt on every open so taken state follows the latest data before the wrap controller
        // is sized to the list count.
        InitAwardData();
        m_AwardWindowObj.SetActive(true);
        bool isSetPosition = true;

        m_AwardListWrap.InitList(m_AwardList.Count, OnUpdateAwardItem, isSetPosition);
        m_AwardScroll.ResetPosition();
    }

    /// <summary>
    /// 刷新奖励列表
    /// </summary>
    public void RefreshAwardList()
    {
        if (m_AwardWindowObj.activeInHierarchy)
        {
            OnShowPointAwardClick();
        }
    }

    /// <summary>
    /// 点击关闭积分成就界面
    /// </summary>
    public void OnClosePointAwardClick()
    {
        m_AwardWindowObj.SetActive(false);
        RefreshRedPoint();
    }

    void OnUpdateAwardItem(GameObject item, int index)
    {        
        if (item == null || m_AwardList == null)
            return;
        if (index < 0 || index >= m_AwardList.Count)
            return;
        CircleQuestAwardItem awardItem = item.GetComponent<CircleQuestAwardItem>();
        if (awardItem == null)
            return;
        awardItem.Init(m_AwardList[index]);
    }

    /// <summary>
    /// 显示积分成就可领取情况
    /// </summary>
    void RefreshRedPoint()
    {
        // Visibility comes from CircleQuestTool.CircleQuestAwardRedPoint, which compares reachable
        // awards with taken ones for current and history points.
        m_AwardRedPointObj.SetActive(CircleQuestTool.CircleQuestAwardRedPoint);
    }

    /// <summary>
    /// 领取历史奖励
    /// </summary>
    public void OnUntakenAwardClick()
    {
        CG_CIRCLE_QUEST_AWARD_PAK pak = new CG_CIRCLE_QUEST_AWARD_PAK();
        // Sends one request of type CQAT_Untaken with id -1; nothing local changes here, so the UI
        // updates only when other code refreshes it.
        pak.data.type = ProtobufPacket.CircleQuestAwardType.CQAT_Untaken;
        pak.data.id = -1;
        pak.SendPacket();
    }

    public void RefeshGuildRedPoint(bool b = false)
    {
        // b drives the tab's red point and the guild red point inside the share window, while the
        // share window's own red point always follows GuildData.UiRedPoint.
        GuildRedPointObj.SetActive(b);
        CircleQuestGuildWindow.RedMyObj.SetActive(GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GuildData != null && GameManager.PlayerDataPool.GuildData.UiRedPoint);
        CircleQuestGuildWindow.RedGuildObj.SetActive(b);
    }

    void UpdateTutorialOnShow()
    {
        // Returns early when nothing is pending. Only CircleQuest step 4 shows a tutorial; any
        // other pending pair is discarded by the reset below, so each request is acted on at most
        // once.
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1) return;
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.CircleQuest && m_TutorialStepOnShow == 4) //step 5
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CircleQuest, 4);
        }

        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        // Ends the tutorial only at CircleQuest step 4, the step UpdateTutorialOnShow can start.
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CircleQuest, 4))//step 5
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void UpdateUntakonAwark()
    {
        // Counts rows of m_AwardList not in historyTakenAward whose PointBegin is at most
        // historyPoint. E.g. historyPoint 120 and rows starting at 50, 100 and 150, with the 50
        // row in history: only the 100 row counts, giving 1.
        int noRewardCount = 0;
        ProtobufPacket._CircleQuest d = CircleQuestTool.GetData();
        if (d != null && d.historyTakenAward != null)
        {
            foreach (var var in m_AwardList)
            {
                if (var == null)
                {
                    continue;
                }
                if (d.historyTakenAward.Contains(var.Id))
                {
                    continue;
                }
                if (d.historyPoint < var.PointBegin)
                {
                    continue;
                }
                noRewardCount += 1;
            }
        }
        UntakenAwardHaveBtn.SetActive(noRewardCount > 0);
        // The none button is the inverse of the have button, read back from its activeSelf.
        UntakenAwardNoneBtn.SetActive(!UntakenAwardHaveBtn.activeSelf);
        UntakenAwardLable.text = StrDictionary.GetString(8369, noRewardCount);
    }

    //计数
    private float _updateTime = 0;
    /// <summary>
    /// Whole seconds counted while enabled; it is not reset here, so it keeps growing across enable
    /// cycles of the same instance.
    /// </summary>
    private int del = 0;
    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1)
            {
                del += 1;
                _updateTime = 0;
            }
        }
    }

    private bool isStartTiming = false;
    void OnEnable()
    {
        isStartTiming = true;
    }

    void OnDisable()
    {
        isStartTiming = false;
        // Reports the counted seconds under the HuanRenWuTime key, formatted by
        // MsdkController.GetReportTime, each time the window is disabled.
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("HuanRenWuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("HuanRenWu", dic, true);
    }
}
