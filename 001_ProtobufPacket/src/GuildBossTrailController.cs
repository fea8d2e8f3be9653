/*
 * Drives a guild boss trail screen. It picks a level, then fills in that level's boss model,
 * health bar, ticket count, reset countdown, rank list, enter button, skill icons and award box,
 * using GameManager.PlayerDataPool.GuildData and the Tab_GuildBossTrail table. Init is the single
 * redraw path. It is reached from Start via InitLevelTab, from Refresh after a level tab click,
 * and from guild syncs of the GISST_SYNC_TRAIL kind. Level tab items listen on the static
 * refreshDel and SelectDele delegates, and Init fires refreshDel so every tab re-reads its own
 * state. While the object is enabled, the award box also follows
 * UIDelegate.OnGuildTrailAwardUpdate.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using Games.LogicObj;

public class GuildBossTrailController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; tab and skill items reach the controller through it
    /// and null-check it first.
    /// </summary>
    public static GuildBossTrailController _instance;

    [Header("[FakeObj]")]
    public Transform m_FakeObjParent;
    public SpinWithMouse m_SpinWithMouse;

    [Header("[LevelInfo]")]
    public UISlider m_uiBloodSlider;
    public UILabel m_uiBloodLabel;
    public UILabel m_uiBossNameLabel;
    public UILabel m_uiTicketLabel;
    public UILabel m_uiResetDayLabel;
    public GameObject m_uiEnterBtn;
    public UISprite m_uiEnterSprite;
    public UILabel m_uiPassedLabel;
    public UILabel m_uiTiLiLabel;
    public GameObject m_uiTiLiObj;

    [Header("[RankListNode]")]
    public GameObject m_ValidNode;
    public GameObject m_EmptyNode;

    [Header("[LevelTab]")]
    public ListWrapController m_uiRankScrollView;

    [Header("[My Rank]")]
    public GuildBossTrailRankListItem m_uiMyRankItem;


    [Header("Skill And Impact")]
    public List<GuildBossTrailSkillItem> m_SkillItemList;
    public UITexture m_uiImpactTex;

    [Header("Tip")]
    public GuildBossTrailBossSkillTip m_skillTips;
    public GameObject m_uiLevelTips;
    public UILabel m_uiLevelTipsLabel;


    [Header("Award")]
    public GameObject m_AwardBoxObj;
    public GameObject m_AwardWindowObj;

    /// <summary>
    /// The boss model of the shown level; InitLevelBossFake removes the old one through ObjManager
    /// before creating the next, so at most one exists at a time.
    /// </summary>
    private Obj_Fake m_fakeObj;

    /// <summary>
    /// Rank rows of the last level whose rank entry was found; OnUpdateRankListItem reads rows from
    /// it by index.
    /// </summary>
    private List<RankMemberList> m_memberList;

    /// <summary>
    /// Level that is shown and sent to battle; it starts at 1 and moves to the first PASSING level
    /// in InitLevelTab or to a clicked tab's level.
    /// </summary>
    public int m_currSelectLevel = 1;



    // 层数选择
    public delegate void GuildBossTrailLevelItemRefreshDele();
    /// <summary>
    /// Raised by Init through UpdateLevelTabItem so each subscribed tab re-reads its level state.
    /// </summary>
    public static GuildBossTrailLevelItemRefreshDele refreshDel;
    public delegate void GuildBossTrailLevelItemSelectDele(int level);
    /// <summary>
    /// Broadcast with the selected level so each tab highlights itself only when its own level
    /// matches.
    /// </summary>
    public static GuildBossTrailLevelItemSelectDele SelectDele;

    //称号
    public UIWidget _leftWidget;
    public UIWidget _rightWidget;
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;


    #region life cycle
    public static GuildBossTrailController Instance
    {
        get { return _instance; }
    }

    void Awake()
    {
        _instance = this;
    }
    // Use this for initialization
    void Start()
    {
        InitLevelTab();

        UpdateTutorial();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    void OnEnable()
    {
        // Each subscription here is removed in OnDisable, so a disabled screen stops redrawing on
        // guild or award updates.
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GUILDBOSSTRAIL, true);

        Guild.sDelGuildInfoUpdated += OnGuildInfoUpdated;

        UIDelegate.OnGuildTrailAwardUpdate += UpdateAwardBoxStatus;
    }

    void OnDisable()
    {
        UIManager.SetMainCameraStatesOnUIChange(Games.GlobeDefine.MAINCAMERA_HIDE_UI.GUILDBOSSTRAIL, false);

        Guild.sDelGuildInfoUpdated -= OnGuildInfoUpdated;

        UIDelegate.OnGuildTrailAwardUpdate -= UpdateAwardBoxStatus;
    }
    #endregion

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.GuildBossTrailRoot);
    }

    public void OnFightClick()
    {
        // When the team check returns true, the click ends here and _realFightClick is handed over
        // as the callback to run later.
        if (TeamHandler.TeamAllCheckOpenOKCancel(_realFightClick))
        {
            return;
        }
        int ticket = GameManager.PlayerDataPool.guildBossTrailTicketNum;
        // With no tickets left, a notice is shown and no battle request goes out.
        if (ticket <= 0)
        {
            Games.Utils.CenterNotice(8584);
            //Notice fail
            return;
        }
        int consumeTiLi = GlobeVar._GameConfig.m_GuildBossTrailStamina;
        // A configured cost of zero or less skips the stamina check; otherwise a shortfall shows a
        // notice and opens stamina buying instead of entering.
        if (consumeTiLi > 0 && GameManager.PlayerDataPool.BaseAttr.Stamina < consumeTiLi)
        {
            Games.Utils.CenterNotice(5387);
            StaminaBuyController.BuyStamina();
            return;
        }

        _realFightClick();
    }

    private void _realFightClick()
    {
        int level = m_currSelectLevel;
        LogModule.DebugLog(string.Format("curr select level is [{0}]", level));
        // Sends whatever level is selected at this moment, so the selection must be set before
        // this runs.
        Guild.GuildBossTrailEnterBattle(level);
    }

    public void Refresh()
    {
        Init(m_currSelectLevel);
    }

    // 公会有数据同步
    void OnGuildInfoUpdated(GuildInfoSyncType usage, ulong id, GuildInfoSubSyncType subUsage)
    {
        // Other sync kinds are ignored; only trail data changes redraw the screen.
        if (subUsage == GuildInfoSubSyncType.GISST_SYNC_TRAIL)
        {
            Refresh();
        }
    }

    public void InitLevelTab()
    {
        if (GameManager.PlayerDataPool.GuildData == null)
        {
            return;
        }
        List<_GuildBossTrailLevelData> levelDatList = GameManager.PlayerDataPool.GuildData.m_guildTrailLevelData;
        if (levelDatList == null)
        {
            return;
        }
        // Picks the first non-null level whose state is PASSING; if there is none, the earlier
        // selection (1 at first) is kept and still drawn.
        foreach (var levelData in levelDatList)
        {
            if (levelData == null)
                continue;
            if (levelData.state == _GuildBossTrailLevelData.LevelStateType.PASSING)
            {
                m_currSelectLevel = levelData.level;
                break;
            }
        }

        Init(m_currSelectLevel);
    }

    /// <summary>
    /// 初始化当前层界面内容
    /// </summary>
    /// <param name="level">当前层索引</param>
    void Init(int level)
    {
        // Each step reads its own table and guild data and returns on its own when something is
        // missing, so one absent piece still leaves the other parts filled.
        UpdateLevelTabItem();

        UpdateAwardBoxStatus();

        InitLevelBossFake(level);

        InitBossInfo(level);

        InitCurrTicket();

        InitResetDay();

        InitRankList(level);

        InitEnterBtnState(level);

        InitBossImpactAndSkillIcon(level);

    }

    /// <summary>
    /// 初始化模型
    /// </summary>
    /// <param name="level"></param>
    void InitLevelBossFake(int level)
    {
        // Removing first means a level whose table rows are missing shows no model rather than the
        // previous level's boss.
        if (m_fakeObj != null)
        {
            ObjManager.RemoveObj(m_fakeObj);
            m_fakeObj = null;
        }

        if (GameManager.PlayerDataPool.GuildData == null)
        {
            return;
        }

        // The trail row gives a RoleBaseAttr id, the role gives a CharModelID, and the model gives
        // the fake object resource; any missing link leaves no model.
        Tab_GuildBossTrail _boss = TableManager.GetGuildBossTrailByID(level, 0);
        if (_boss == null)
        {
            return;
        }
        Tab_RoleBaseAttr _role = TableManager.GetRoleBaseAttrByID(_boss.RoleBaseAttr, 0);
        if (_role == null)
            return;
        Tab_CharModel _model = TableManager.GetCharModelByID(_role.CharModelID, 0);
        if (_model == null)
            return;
        AvatarLoadInfo info = new AvatarLoadInfo();
        info.m_BodyId = _role.CharModelID;
        m_fakeObj = ObjManager.CreateFakeObj(_model.FullFakeObjRT, info, string.Empty, m_FakeObjParent);
        if (m_fakeObj != null)
        {
            // Points mouse spinning at the new avatar's transform so dragging rotates this boss.
            m_SpinWithMouse.target = m_fakeObj.FakeAvatar.AvatarTrans;
        }
    }

    /// <summary>
    /// Init boss info
    /// </summary>
    void InitBossInfo(int level)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null)
            return;
        Guild guild = GameManager.PlayerDataPool.GuildData;
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(level, 0);
        // A BossHP of zero or less cannot give a usable ratio for the slider, so such rows leave
        // the bar and labels untouched.
        if (_data == null || _data.BossHP <= 0)
        {
            return;
        }
        if (guild.m_guildTrailLevelDataDic == null || guild.m_guildTrailLevelDataDic.ContainsKey(level) == false)
        {
            return;
        }
        _GuildBossTrailLevelData boss = guild.m_guildTrailLevelDataDic[level];
        if (boss == null)
            return;
        // Remaining fraction of health; for example, bossBloodVolume 2500 of BossHP 10000 gives
        // 0.25.
        m_uiBloodSlider.value = boss.bossBloodVolume / (float)(_data.BossHP);

        // Truncates to four decimals, so 0.12345 becomes 0.1234 and showVal 12.34, which the int
        // cast below turns into 12.
        float blood = (int)(m_uiBloodSlider.value * 10000) / 10000f;
        float showVal = blood * 100;

        //至少1%
        if (showVal > 0.001f && showVal < 1.001f)
        {
            showVal = 1f;
        }

        m_uiBloodLabel.text = StrDictionary.GetDicByID(8580, (int)showVal);
        //无需nameid
        Tab_RoleBaseAttr role = TableManager.GetRoleBaseAttrByID(_data.RoleBaseAttr, 0);
        if (role != null)
       {
            m_uiBossNameLabel.text = role.Name;
        }
    }

    /// <summary>
    /// 初始化当前票数
    /// </summary>
    public void InitCurrTicket()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        // Formats the ticket count into client string 8582 and shows the configured stamina cost
        // as plain text.
        m_uiTicketLabel.text = StrDictionary.GetClientDictionaryString("#{8582}", GameManager.PlayerDataPool.guildBossTrailTicketNum);

        m_uiTiLiLabel.text = GlobeVar._GameConfig.m_GuildBossTrailStamina.ToString();
    }

    void InitResetDay()
    {
        if (GameManager.PlayerDataPool.GuildData == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.GuildData.m_guildTrailData == null)
        {
            return;
        }
        // An endTime of zero or less leaves the countdown label untouched and starts no coroutine.
        long _endTime = GameManager.PlayerDataPool.GuildData.m_guildTrailData.endTime;
        if (_endTime <= 0)
        {
            return;
        }

        DateTime targetTime = Games.Utils.GetNumeralDateTime(_endTime);


        // Stopping first keeps a single countdown running, since InitResetDay runs again on every
        // refresh.
        StopAllCoroutines();
        StartCoroutine(RefreshBossOverTime(targetTime));
    }

    IEnumerator RefreshBossOverTime(DateTime targetTime)
    {
        // The span is taken once from server time and then reduced by one second per real second,
        // not read again.
        System.TimeSpan span = (targetTime - Games.Utils.GetServerDateTime());
        while (true)
        {
            // Shows only the largest nonzero unit; for example, 1 day 5 hours shows 1 with the day
            // string, and 3 hours 20 minutes shows 3 with the hour string.
            if (span.Days > 0)
            {
                m_uiResetDayLabel.text = StrDictionary.GetClientDictionaryString("#{8578}", span.Days);
            }
            else if (span.Hours > 0)
            {
                m_uiResetDayLabel.text = StrDictionary.GetClientDictionaryString("#{8688}", span.Hours);
            }
            else if (span.Minutes > 0)
            {
                m_uiResetDayLabel.text = StrDictionary.GetClientDictionaryString("#{8689}", span.Minutes);
            }
            else if (span.Seconds > 0)
            {
                m_uiResetDayLabel.text = StrDictionary.GetClientDictionaryString("#{8690}", span.Seconds);
            }
            else
            {
                // Once every unit is zero or below, including when the target is already in the
                // past, the loop ends and the label keeps its last text.
                break;
            }
            // WaitForSecondsRealtime keeps counting even when Time.timeScale is changed or zero.
            yield return new WaitForSecondsRealtime(1f);
            span = span.Subtract(new System.TimeSpan(0, 0, 1));
        }
    }

    /// <summary>
    /// 初始化当前层的排行榜
    /// </summary>
    void InitRankList(int level)
    {
        // Both nodes start hidden, so a null guild or a missing rank dictionary shows an empty
        // list with neither node visible.
        m_EmptyNode.SetActive(false);
        m_ValidNode.SetActive(false);

        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null)
        {
            m_uiRankScrollView.InitList(0, OnUpdateRankListItem);
            return;
        }
        if (guild.m_BossTrailLevelRankDic == null)
        {
            m_uiRankScrollView.InitList(0, OnUpdateRankListItem);
            return;
        }
        if (guild.m_BossTrailLevelRankDic.ContainsKey(level))
        {
            m_memberList = guild.m_BossTrailLevelRankDic[level];
            if (m_memberList != null)
            {
                int count = m_memberList.Count;
                // A level still in the NOTPASS state shows the empty node even when rows exist.
                if (count == 0 || guild.IsSelectLevelPassState(level) == _GuildBossTrailLevelData.LevelStateType.NOTPASS)
                {
                    m_uiRankScrollView.InitList(0, OnUpdateRankListItem);
                    m_uiMyRankItem.gameObject.SetActive(false);

                    m_EmptyNode.SetActive(true);
                    m_ValidNode.SetActive(false);
                }
                else
                {
                    m_EmptyNode.SetActive(false);
                    m_ValidNode.SetActive(true);
                    m_uiRankScrollView.InitList(count, OnUpdateRankListItem);
                    m_uiMyRankItem.gameObject.SetActive(false);
                    //我的排名,取自己的guid匹配
                    if(LoginData.user !=null)
                    {
                        // The player's own row is the one whose guid equals LoginData.user.guid;
                        // its rank is its list position plus one, and the own-rank item stays
                        // hidden when no row matches.
                        for(int i =0; i<m_memberList.Count;i++)
                        {
                            if (m_memberList[i] != null && m_memberList[i].guid == LoginData.user.guid)
                            {
                                m_uiMyRankItem.gameObject.SetActive(true);
                                InitMyRankList(i+1, m_memberList[i].name,m_memberList[i].hitValue);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Row callback from the scroll view; index is zero-based and shown as rank index + 1, and
    /// out-of-range or null rows leave the item as it was.
    /// </summary>
    void OnUpdateRankListItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (m_memberList == null)
        {
            return;
        }
        GuildBossTrailRankListItem _item = item.GetComponent<GuildBossTrailRankListItem>();
        if (_item == null || index < 0 || index >= m_memberList.Count)
        {
            return;
        }
        if (m_memberList[index] == null)
        {
            return;
        }
        _item.SetData(index + 1, m_memberList[index].name, m_memberList[index].hitValue);
    }

    void InitMyRankList(int rank, string szName, int hitValue)
    {
        m_uiMyRankItem.gameObject.SetActive(true);
        m_uiMyRankItem.SetData(rank, szName, hitValue);
    }

    void InitEnterBtnState(int level)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null)
            return;
        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild.m_guildTrailLevelDataDic == null || guild.m_guildTrailLevelDataDic.ContainsKey(level) == false)
        {
            return;
        }
        _GuildBossTrailLevelData boss = guild.m_guildTrailLevelDataDic[level];
        if (boss == null)
            return;
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(level, 0);
        if (_data == null)
        {
            return;
        }
        // The table's CardLimitType picks the enter button sprite; a value outside the three known
        // kinds logs and returns before the state switch, leaving the buttons as they were.
        switch ((CG_GUILDBOSSTRAIL_BATTLE.CardLimitType)(_data.CardLimitType))
        {
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.NOLIMIT:
                m_uiEnterSprite.spriteName = "GuildBossTrail_02";
                break;
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.DIEDLIMIT:
                m_uiEnterSprite.spriteName = "GuildBossTrail_09";
                break;
            case CG_GUILDBOSSTRAIL_BATTLE.CardLimitType.USEDLIMIT:
                m_uiEnterSprite.spriteName = "GuildBossTrail_10";
                break;
            default:
                LogModule.DebugLog("curr card limit type no find.");
                return;
        }
        switch (boss.state)
        {
            case _GuildBossTrailLevelData.LevelStateType.NOTPASS:
                {
                    // NOTPASS hides the enter button and the ticket count and shows the passed
                    // label with string 8714 instead.
                    m_uiPassedLabel.gameObject.SetActive(true);
                    m_uiPassedLabel.text = StrDictionary.GetDicByID(8714);
                    m_uiEnterBtn.SetActive(false);
                    m_uiTiLiObj.SetActive(true);
                    m_uiTicketLabel.gameObject.SetActive(false);
                    break;
                }
            case _GuildBossTrailLevelData.LevelStateType.PASSING:
                {
                    m_uiPassedLabel.gameObject.SetActive(false);
                    m_uiTicketLabel.gameObject.SetActive(true);
                    m_uiEnterBtn.SetActive(true);
                    m_uiTiLiObj.SetActive(true);
                    m_uiEnterSprite.color = Color.white;
                    // With no tickets left, the button stays visible but is tinted (0,1,1,1)
                    // instead of white; OnFightClick still blocks the battle.
                    if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.guildBossTrailTicketNum <= 0)
                    {
                        m_uiEnterSprite.color = new Color(0f, 1f, 1f, 1f);
                    }
                    break;
                }
            case _GuildBossTrailLevelData.LevelStateType.PASSED:
                {
                    // PASSED hides both the enter button and the TiLi cost object.
                    m_uiPassedLabel.gameObject.SetActive(true);
                    m_uiTicketLabel.gameObject.SetActive(false);
                    m_uiPassedLabel.text = StrDictionary.GetDicByID(8595);
                    m_uiEnterBtn.SetActive(false);
                    m_uiTiLiObj.SetActive(false);
                    break;
                }
            default:
                break;
        }
    }

    /// <summary>
    /// 战胜技能和冲击波图标
    /// </summary>
    void InitBossImpactAndSkillIcon(int level)
    {
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(level, 0);
        if (_data == null)
        {
            return;
        }
        SetImpactIcon(_data.ImpactIcon);

        Tab_RoleBaseAttr role = TableManager.GetRoleBaseAttrByID(_data.RoleBaseAttr, 0);
        if (role == null)
        {
            return;
        }
        // Slots past the role's skill count, or holding a skill id of -1, are hidden; for example,
        // four slots with skills [s0, -1, s2] show slots 0 and 2 only.
        int _skillCount = role.getSkillCount();
        for (int i = 0; i < m_SkillItemList.Count; ++i)
        {
            if(i >= _skillCount)
            {
                m_SkillItemList[i].gameObject.SetActive(false);
                continue;
            }
            int _skillId = role.GetSkillbyIndex(i);
            if (_skillId == -1)
            {
                m_SkillItemList[i].gameObject.SetActive(false);
                continue;
            }
            m_SkillItemList[i].gameObject.SetActive(true);
            m_SkillItemList[i].Refresh(_skillId);
        }
    }

    // 设置冲击波图标
    void SetImpactIcon(string path)
    {
        // An empty path keeps whatever texture was set for an earlier level.
        if(string.IsNullOrEmpty(path))
        {
            return;
        }
        AssetManager.SetTexture(m_uiImpactTex, path);
    }

    /// <summary>
    /// Shares the tip panel with OnLevelTipClick, which shows ChallengeSkill instead;
    /// OnLevelTipBgClick hides it again.
    /// </summary>
    public void ShowImpactDescTip()
    {
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(m_currSelectLevel, 0);
        if (_data == null)
        {
            return;
        }
        m_uiLevelTipsLabel.text = _data.ImpactDesc;
        m_uiLevelTips.SetActive(true);
    }

    public void ShowSkillTips(int skillId)
    {
        // The tip opens at the tip object's own position for the given skill.
        m_skillTips.Refresh(m_skillTips.transform.position, skillId);
    }

    public void OnLevelTipClick()
    {
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(m_currSelectLevel, 0);
        if (_data == null)
        {
            return;
        }
        m_uiLevelTipsLabel.text = _data.ChallengeSkill;
        m_uiLevelTips.SetActive(true);
    }

    public void OnLevelTipBgClick()
    {
        m_uiLevelTips.SetActive(false);
    }

    public void OnShowAwardAllClick()
    {
        DropPreviewAllWindow.ShowGuildBossTrailCS(m_currSelectLevel);
    }

    void UpdateLevelTabItem()
    {
        if (refreshDel != null)
        {
            refreshDel();
        }
    }

    // 重置次数窗口
    public void ShowResetWindow()
    {
        MessageBoxController.OpenOK(9305, -1, OnMessageBoxOkClick);
    }

    /// <summary>
    /// After the reset message is confirmed, the selection is recomputed and broadcast so the tab
    /// highlights follow it.
    /// </summary>
    void OnMessageBoxOkClick()
    {
        InitLevelTab();
        SelectDele(m_currSelectLevel);
    }

    // 领取奖励信箱
    public void UpdateAwardBoxStatus()
    {
        if (GameManager.PlayerDataPool == null)
        {
            m_AwardBoxObj.SetActive(false);
            return;
        }
        Guild guild = GameManager.PlayerDataPool.GuildData;
        if (guild == null)
        {
            m_AwardBoxObj.SetActive(false);
            return;
        }
        // Visible only when the guild reports an award to claim; a missing pool or guild hides it.
        m_AwardBoxObj.SetActive(guild.IsHaveTrailAward());
    }

    public void OpenAwardWindow()
    {
        m_AwardWindowObj.SetActive(true);
    }

    public void CloseAwardWindow()
    {
        m_AwardWindowObj.SetActive(false);
    }

    #region Tutorial


    /// <summary>
    /// Tutorial step 1 shows on Start; the two handlers below advance it from 1 to 2 on the left
    /// widget and from 2 to 3 on the right widget, and end it from step 3.
    /// </summary>
    void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.JieJieShiLian, 1, null);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.JieJieShiLian, 1))
            TutorialRoot.ShowTutorial(TutorialGroup.JieJieShiLian, 2, _leftWidget.gameObject, _leftWidget.width, _leftWidget.height);
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.JieJieShiLian, 2))
            TutorialRoot.ShowTutorial(TutorialGroup.JieJieShiLian, 3, _rightWidget.gameObject, _rightWidget.width, _rightWidget.height);
        else if (TutorialRoot.IsGroupStep(TutorialGroup.JieJieShiLian, 3))
            TutorialRoot.TutorialOver();
    }
    #endregion
}
