/*
 * Runs the team lobby panel for a copy scene. It shows leader or member controls, the member
 * slots, the team's visibility and level range, and the auto-match buttons, and it sends packets
 * to enter, match, cancel matching or leave. SetCopySceneInfo sets the static CopySceneId before
 * the panel is enabled, and OnEnable and UpdateData read it. For strengthen-type teams, OnEnable
 * asks for the remaining time, UpdateCountZero stores it in del, and Update counts it down once
 * per second into the name label. The static spot-diff match flag changes only in the HandlePacket
 * overloads; UpdateData and OnClickEnterCopyScene read it to pick the button text and which packet
 * to send.
 */
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtobufPacket;
using Games.GlobeDefine;

public class TeamController : MonoBehaviour
{
    // ^_^ [Component 逻辑组件区]
    public TeamInviteWndLogic m_TeamInviteNode;
    public GameObject m_TeamLeaderNode;
    public GameObject m_TeamMemberNode;
    public GameObject m_EnterAutoBtn;      // 进入自动匹配按钮
    public GameObject m_LeaveAutoBtn;      // 取消自动匹配按钮
    /// <summary>
    /// Despite its comment, this label holds the copy scene name; for strengthen teams Update
    /// rewrites it as name plus countdown, and OnClickLeaveTeam puts its text into the leave
    /// confirmation.
    /// </summary>
    public UILabel m_NameLabel;            // 点击进入副本
    public UILabel m_Stamina;              // 点击进入副本体力消耗
    public UILabel m_LV;                   // 队伍等级要求
    private string m_CopySceneName;
    public UILabel Visibility;             // 可见性
    public TeamMemberItemLogic[] m_MemberItem;
    public UILabel m_EnterBtnLabel;
    public GameObject m_SpotDiffMatching;  // 找茬匹配中标识
    public GameObject m_GoldCoinUprate;    // 提升倍数标识
    public GameObject m_NewbeeFlag;        // 新手标识
    public UILabel m_RabbitLeftBattleTimes;// 兔子大战剩余战斗次数

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null whenever no panel is
    /// alive.
    /// </summary>
    static TeamController m_Instance;

    /// <summary>
    /// Starts at 2 rather than 0, so the first strengthen-team tick after enabling already passes
    /// the one-second check and the label updates at once.
    /// </summary>
    private float _updateTime = 2.0f;

    /// <summary>
    /// -1 means no copy scene. Member-slot limits, button text, the gold uprate flag and entering
    /// read this static, while the button and leave logic read the team data's own copysceneid
    /// instead.
    /// </summary>
    public static int CopySceneId = -1;
    /// <summary>
    /// Update does nothing while this is null; once it runs, it fills this with the countdown
    /// formatted as mm:ss.
    /// </summary>
    public string m_CountDown;

    // 玩法 - 找茬匹配中标志
    static bool m_IsSpotDiffMatch = false;
    public static bool IsSpotDiffMatch
    {
        get { return m_IsSpotDiffMatch;}
        set {m_IsSpotDiffMatch = value; }
    }
    
    /// <summary>
    /// Must be called before the panel is enabled, because OnEnable and UpdateData read
    /// CopySceneId; params1 may be left null.
    /// </summary>
    public static void SetCopySceneInfo(int copySceneId,List<int> params1 = null)
    {
        CopySceneId = copySceneId;
        Params1 = params1;
    }

    public static void ResetCopySceneInfo()
    {
        CopySceneId = -1;
        Params1 = null;
    }

    public static List<int> Params1;

    public static TeamController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Closes the convenient notice while the panel exists; OnDestroy shows it again, so the two
    /// stay paired.
    /// </summary>
    void Awake()
    {
        m_Instance = this;
        ConvenientNoticeController.Close();
    }

    void OnDestroy()
    {
        m_Instance = null;
        ConvenientNoticeController.Show();
    }

    void OnEnable()
    {
        _updateTime = 2.0f;
        ShowTeamInviteWnd(false);

        // Hidden before UpdateData so the leader controls stay hidden if UpdateData returns early
        // without team data or with copysceneid -1.
        m_TeamLeaderNode.SetActive(false);
        UpdateData();

        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(CopySceneId, 0);
        if (copyScene != null)
        {
            Tab_CopySceneRule teamRule = TableManager.GetCopySceneRuleByID(copyScene.CopySceneRule, 0);
            if (teamRule != null)
            {
                // Only strengthen-type teams ask for the remaining time; the countdown in Update
                // stays idle for other types.
                if (teamRule.TeamType == (int)TEAM_TYPE.TEAM_TYPE_STRENGTHEN)
                {
                    CG_ASK_REMAINTIME_PAK pak = new CG_ASK_REMAINTIME_PAK();
                    pak.SendPacket();
                }				
            }
        }
        // 隐藏部分组件，默认状态
        m_SpotDiffMatching.SetActive(false);
    }


    /// <summary>
    /// Refreshes every part of the panel from the pooled team data and does nothing at all when the
    /// team has no copy scene (copysceneid -1).
    /// </summary>
    public void UpdateData()
    {
        if (GameManager.PlayerDataPool == null ||
           GameManager.PlayerDataPool.TeamData == null ||
           GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        if (GameManager.PlayerDataPool.TeamData.TeamData.copysceneid == -1)
            return;

        UpdateCopySceneInfo();

        m_Stamina.text = GameManager.PlayerDataPool.BaseAttr.Stamina.ToString();
        m_TeamLeaderNode.SetActive(GameManager.PlayerDataPool.TeamData.IsLeader());

        // The member node is derived from the leader node's state, so exactly one of the two is
        // active after this.
        bool bLeader = m_TeamLeaderNode.activeSelf;
        m_TeamMemberNode.SetActive(!bLeader);


        // 是否新手意义
        m_NewbeeFlag.SetActive( GameManager.PlayerDataPool.TeamData.IsNewbee() );

        // 新手意义，屏蔽32/64副本的 【自动匹配】【取消匹配】按钮
        if (GameManager.PlayerDataPool.TeamData.TeamData.isNewbee)
        {
            m_EnterAutoBtn.SetActive(false);
            m_LeaveAutoBtn.SetActive(false);
        }

        // The argument is true when the team is not auto-matching, which shows the enter button;
        // while auto-matching, the leave button shows instead.
        ChangeButtonState(!GameManager.PlayerDataPool.TeamData.TeamData.auto);

        // All slots are unlocked first, then every slot at index max or above is locked. For
        // example, a max of 3 with 5 slots locks slots 3 and 4. UpdateMember relies on locked
        // slots forming this tail.
        for (int i = 0; i < m_MemberItem.Length; i++)
        {
            m_MemberItem[i].SetLock(false);
        }

        int curCopySceneMemMax = TeamHandler.GetCopySceneMemberMax(CopySceneId);
        for (int i = 0; i < m_MemberItem.Length; ++i)
        {
            if (i >= curCopySceneMemMax)
                m_MemberItem[i].SetLock(true);
        }

        m_LV.text = StrDictionary.GetClientDictionaryString("#{6287}", GameManager.PlayerDataPool.TeamData.TeamData.downLevel, GameManager.PlayerDataPool.TeamData.TeamData.upLevel);

        UpdateMember();


        // 按钮文本 （找茬比较特殊）
        if (CopySceneId == GlobeVar._GameConfig.m_nSpotDiffCopySceneId)
        {
            if (m_IsSpotDiffMatch)
            {
                m_EnterBtnLabel.text = StrDictionary.GetDicByID(8633);  // 退出匹配
            }
            else
            {
                m_EnterBtnLabel.text = StrDictionary.GetDicByID(8632);  // 进入匹配
            }
        }
        else
        {
            m_EnterBtnLabel.text = StrDictionary.GetDicByID(8631);  // "Go"
        }

        //显示提升倍数标识
        m_GoldCoinUprate.SetActive(false);
        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(CopySceneId, 0);
        if (TeamCopyScene != null)
        {
            Tab_Battle TeamBattle = TableManager.GetBattleByID(TeamCopyScene.BattleId, 0);
            if (TeamBattle != null)
            {
                m_GoldCoinUprate.SetActive(TeamBattle.IsFriendDropUp == 1);
            }
        }

        // Runs last so its new-realm rule can override the buttons ChangeButtonState just set.
        ChangeAutoButtonState();
    }

    /// <summary>
    /// Fills the visibility label and the member slots from the team info; it returns silently if
    /// either is missing.
    /// </summary>
    void UpdateMember()
    {
        if (GameManager.PlayerDataPool.TeamData == null)
            return;

        _TEAMINFO info = GameManager.PlayerDataPool.TeamData.TeamData;
        if (info == null)
        {
            return;
        }

        // 可见性
        Visibility.text = String.Empty;
        // Friend-only and faction-only teams share one string; any unlisted limit type falls to
        // the auto-match text.
        switch (info.JoinLimitType)
        {
            case (int)TeamJoinLimitType.TeamJoinLimitType_Public:
                {
                    Visibility.text += StrDictionary.GetDicByID(6143); //公开
                }break;
            case (int)TeamJoinLimitType.TeamJoinLimitType_Private:
                {
                    Visibility.text += StrDictionary.GetDicByID(6144); //私有
                }break;
            case (int)TeamJoinLimitType.TeamJoinLimitType_Friend:
            case (int)TeamJoinLimitType.TeamJoinLimitType_Faction:
                {
                    Visibility.text += StrDictionary.GetDicByID(8780);//仅帮派及好友
                }break;
            default:
                {
                    Visibility.text += StrDictionary.GetDicByID(6142);//自动匹配
                }break;
        }

        // Every slot gets its invite label, and each unlocked slot is reset to empty first, so
        // slots past the member count stay empty.
        for (int i = 0; i < m_MemberItem.Length; i++)
        {
            m_MemberItem[i].SetInviteUIlbl(i);
            if (!m_MemberItem[i].IsLock())
                m_MemberItem[i].SetEmpty(i);            
        }

        // Members fill slots in list order. The loop stops at the first locked slot because the
        // remaining slots are locked too. A null member or one whose guid is UInt64.MaxValue shows
        // as an empty slot.
        for (int i = 0; i < info.member.Count && i < m_MemberItem.Length; i++)
        {            
            if (m_MemberItem[i].IsLock())
                break;
            if (i < info.member.Count && info.member[i] != null && info.member[i].guid != UInt64.MaxValue)
            {
                m_MemberItem[i].SetMember(info.member[i], i);
            }
            else
            {
                m_MemberItem[i].SetEmpty(i);
            }
        }
    }

    void UpdateCopySceneInfo()
    {
        m_NameLabel.text = TeamHandler.GetCopySceneName();
    }

    /// <summary>
    /// Static so that other code can open or close the invite root; true opens it with the friend
    /// and group invite sources, and false closes it.
    /// </summary>
    public static void ShowTeamInviteWnd(bool bShow)
    {
        if (bShow)
        {
            InviteRootController.Open(new System.Collections.Generic.List<BaseInviteLogic>
            {
                new TeamFriendInviteLogic(),
                new TeamGroupInviteLogic()
            });
        }
        else
        {
            UIManager.CloseUI(UIInfo.InviteRoot);
        }
    }

    /// <summary>
    /// Only the leader can start auto-matching. A full team gets notice 5702 and no request, and
    /// the buttons flip only when ReqEnterAutoTeam returns true.
    /// </summary>
    public void OnClickEnterAutoTeam()
    {
        if (GameManager.PlayerDataPool.TeamData != null &&
              GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            if (GameManager.PlayerDataPool.TeamData.IsFull())
            {
                Games.Utils.CenterNotice(5702, false);
                return;
            }

            if (TeamHandler.ReqEnterAutoTeam(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, TEAMIDENTITY.LEADER))
            {
                ChangeButtonState(false);
            }
        }
    }

    /// <summary>
    /// b true shows the enter-auto button and false shows the leave one; both stay hidden when the
    /// team is full or newbee. Nothing changes if the team's copy scene or its rule is missing from
    /// the tables.
    /// </summary>
    void ChangeButtonState(bool b)
    {
        if (GameManager.PlayerDataPool == null ||
               GameManager.PlayerDataPool.TeamData == null ||
               GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
            return;

        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
        if (copySceneRule == null)
            return;

        // 是否有自动匹配按钮 （队员 or 人满）
        m_EnterAutoBtn.SetActive(b && !GameManager.PlayerDataPool.TeamData.IsFull());
        m_LeaveAutoBtn.SetActive(!b && !GameManager.PlayerDataPool.TeamData.IsFull());

        // 新手意义，屏蔽32/64副本的 【自动匹配】【取消匹配】按钮
        if (GameManager.PlayerDataPool.TeamData.TeamData.isNewbee)
        {
            m_EnterAutoBtn.SetActive(false);
            m_LeaveAutoBtn.SetActive(false);
        }
    }

    /// <summary>
    /// For new-realm teams, shows the rabbit battle count and hides both auto buttons. Because
    /// UpdateData ends here, a leader sends a leave-auto request on every refresh.
    /// </summary>
    void ChangeAutoButtonState()
    {
        if (GameManager.PlayerDataPool == null ||
          GameManager.PlayerDataPool.TeamData == null ||
          GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
            return;

        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
        if (copySceneRule == null)
            return;

        if(copySceneRule.TeamType == (int)TEAM_TYPE.TEAM_TYPE_NEWREALM)
        {
            UpdateRabbitLeftBattleTimes();
            if(GameManager.PlayerDataPool.TeamData.IsLeader())
            {
                TeamHandler.ReqLeaveAutoTeam();
            }
            m_EnterAutoBtn.SetActive(false);
            m_LeaveAutoBtn.SetActive(false);
        }        
    }

    /// <summary>
    /// The buttons flip back only if ReqLeaveAutoTeam returns true.
    /// </summary>
    public void OnClickLeaveAutoTeam()
    {
        if (GameManager.PlayerDataPool.TeamData != null &&
             GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            if (TeamHandler.ReqLeaveAutoTeam())
            {
                ChangeButtonState(true);
            }
        }
    }

    /// <summary>
    /// Leader-only. The copy scene must exist and pass CheckCopySceneRule before anything is sent.
    /// </summary>
    public void OnClickEnterCopyScene()
    {
        if (GameManager.PlayerDataPool.TeamData == null ||
             !GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            return;
        }

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(CopySceneId, 0);
        if (TeamCopyScene == null)
        {
            return;
        }

        if (!Games.Utils.CheckCopySceneRule(TeamCopyScene.CopySceneRule))
        {
            return;
        }

        if (CopySceneId == GlobeVar._GameConfig.m_nSpotDiffCopySceneId)
        {
            // The flag itself changes only when a HandlePacket reply arrives, so repeated clicks
            // before a reply send the same packet again.
            if (m_IsSpotDiffMatch)
            {
                CG_SPOTDIFF_MATCH_CANCEL_PAK packet = new CG_SPOTDIFF_MATCH_CANCEL_PAK();
                packet.SendPacket();
            }
            else
            {
                CG_SPOTDIFF_MATCH_ENTER_PAK packet = new CG_SPOTDIFF_MATCH_ENTER_PAK();
                packet.SendPacket();
            }
        }
        else
        {
            Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
            if (copySceneRule == null)
            {
                return;
            }

            switch ((TEAM_TYPE)copySceneRule.TeamType)
            {
                case TEAM_TYPE.TEAM_TYPE_ADVENTURE:
                    {
                        if (GameManager.PlayerDataPool.TeamData == null)
                        {
                            return;
                        }

                        _TEAMINFO teamInfo = GameManager.PlayerDataPool.TeamData.TeamData;
                        if (teamInfo == null)
                        {
                            return;
                        }

                        // An adventure team needs at least two members; a leader alone (count 1)
                        // gets notice 5667 and nothing is sent.
                        if (teamInfo.member.Count <= 1)
                        {
                            Games.Utils.CenterNotice(5667, false);
                            return;
                        }
                    }
                    break;
                // ^_^ [找茬进入]
                case TEAM_TYPE.TEAM_TYPE_SPOTDIFF:
                    {
                        return;
                    }
                default:
                    {
                        if (!Games.Utils.CheckCopySceneRule(TeamCopyScene.CopySceneRule))
                        {
                            return;
                        }
                    }
                    break;
            }

            // 直接发包 进入副本
            CG_TEAM_OPT_PAK packet = new CG_TEAM_OPT_PAK();
            packet.data.opt = CG_TEAM_OPT.TEAM_OPT.tot_waitting;
            packet.SendPacket();
        }
    }

    /// <summary>
    /// When the team's copy scene is missing from the table, the player leaves at once; otherwise
    /// an OK/Cancel box confirms first, and Cancel does nothing.
    /// </summary>
    public void OnClickLeaveTeam()
    {
        if (GameManager.PlayerDataPool.TeamData == null ||
             GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
        {
            _leaveTeamOK();
            return;
        }

        MessageBoxController.OpenOKCancel(
                    StrDictionary.GetClientDictionaryString("#{5269}", m_NameLabel.text),
                    string.Empty, _leaveTeamOK, null);
    }

    //没请求就点了切场景时候，也走这个逻辑
    void _leaveTeamOK()
    {
        // Sends the leave request and shows the unite entry again before any scene check, so both
        // happen on every path.
        TeamHandler.ReqLeaveTeam();

        if (TeamWholeRoot.Ins != null)
            TeamWholeRoot.Ins.ActiveTeamUniteEntryNode(true);        

        // In a battle scene the player quits it and stops here. Any other non-map scene stops too,
        // so only a map scene or no scene continues to the soul-star check.
        if (null != GameManager.CurScene)
        {
            BattleScene battleScene = GameManager.CurScene as BattleScene;
            if (null != battleScene)
            {
                battleScene.QuitScene();
                return;
            }
            else
            {
                MapScene mapScene = GameManager.CurScene as MapScene;
                if (null == mapScene)
                {
                    return;
                }
            }
        }

        // Team data is read again after the leave request; if it is already gone, nothing more
        // happens.
        if (GameManager.PlayerDataPool.TeamData == null ||
             GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
            return;


        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
        if (copySceneRule == null)
            return;

        switch ((TEAM_TYPE)copySceneRule.TeamType)
        {
            // Both soul-star team types return the player to the star copy scene panel.
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_ATTACK:
            case TEAM_TYPE.TEAM_TYPE_SOULSTAR_DEFENSE:
                {
                    UIManager.ShowUI(UIInfo.StarFuBenRoot, null, null, UIStack.StackType.None);
                }
                break;
        }
    }

    /// <summary>
    /// Counts down only for strengthen-type teams. Frame time builds up in _updateTime, and once it
    /// reaches one second, the label is rebuilt and del drops by one.
    /// </summary>
    void Update()
    {
        if (m_CountDown == null)           
            return;

        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.TeamData == null ||
            GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
            return;

        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
        if (copySceneRule == null)
            return;

        if (copySceneRule.TeamType == (int)TEAM_TYPE.TEAM_TYPE_STRENGTHEN)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1.0f)
            {
        
                // Keeps the display from going negative. After del reaches 0 it becomes -1 on the
                // next tick and is clamped back, so the label holds at 00:00.
                if (0 >= del)
                {
                    del = 0;
                }
                    
                int hour = 0;
                int min = 0;
                int sec = 0;

                Games.Utils.GetDurationHourFromSec(del, ref hour, ref min, ref sec);
                // Only minutes and seconds appear, each padded to two digits; for example, 5 and 7
                // give "05:07", and the hour part is not shown.
                m_CountDown = string.Format("{0:D2}:{1:D2}", min, sec);

                m_NameLabel.text = StrDictionary.GetClientDictionaryString("#{6115}", TeamHandler.GetCopySceneName(), m_CountDown);
                del--;
                _updateTime = 0;
            }
        }
    }
    /// <summary>
    /// Remaining seconds for the strengthen countdown; UpdateCountZero sets it and Update lowers it
    /// once per second.
    /// </summary>
    int del;

    /// <summary>
    /// Stores t as the countdown start only for strengthen teams; the default 0 makes the label
    /// show 00:00.
    /// </summary>
    public void UpdateCountZero(int t = 0)
    {
        if (GameManager.PlayerDataPool.TeamData == null ||
              GameManager.PlayerDataPool.TeamData.TeamData == null)
            return;

        Tab_CopyScene TeamCopyScene = TableManager.GetCopySceneByID(GameManager.PlayerDataPool.TeamData.TeamData.copysceneid, 0);
        if (TeamCopyScene == null)
            return;

        Tab_CopySceneRule copySceneRule = TableManager.GetCopySceneRuleByID(TeamCopyScene.CopySceneRule, 0);
        if (copySceneRule == null)
            return;

        if (copySceneRule.TeamType == (int)TEAM_TYPE.TEAM_TYPE_STRENGTHEN)
        {
            del = t;
        }
    }



    // ^_^ [CG_SPOTDIFF_MATCH_ENTER]
    public void HandlePacket(GC_SPOTDIFF_MATCH_ENTER packet)
    {
        // Sets the static match flag and shows the matching indicator for everyone; only the
        // leader's button text changes to the exit-match string.
        if (packet == null)
        {
            return;
        }

        m_IsSpotDiffMatch = true;
        if (GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            m_EnterBtnLabel.text = StrDictionary.GetDicByID(8633);  // 退出匹配
        }
        m_SpotDiffMatching.SetActive(true);
    }

    // ^_^ [CG_SPOTDIFF_MATCH_CANCEL]
    public void HandlePacket(GC_SPOTDIFF_MATCH_CANCEL packet)
    {
        // Clears the static match flag and hides the indicator; only the leader's button text goes
        // back to the enter-match string.
        if (packet == null)
        {
            return;
        }

        m_IsSpotDiffMatch = false;
        if (GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            m_EnterBtnLabel.text = StrDictionary.GetDicByID(8632);  // 进入匹配
        }
        m_SpotDiffMatching.SetActive(false);
    }
    /// <summary>
    /// Leaders never see the count. Members see the configured maximum minus the times they joined,
    /// clamped at zero; for example, a max of 3 with 5 joins gives -2, which shows as 0.
    /// </summary>
    public void UpdateRabbitLeftBattleTimes()
    {
        bool bLeader = GameManager.PlayerDataPool.TeamData.IsLeader();
        if (bLeader)
        {
            m_RabbitLeftBattleTimes.gameObject.SetActive(false);
            return;
        }
        m_RabbitLeftBattleTimes.gameObject.SetActive(true);
        int leftTimes = GlobeVar._GameConfig.YardMemberJoinRabbitBattleMaxTimes - GameManager.PlayerDataPool.FeedRabbitUserData.memberJoinRabbitBattleTimes;
        leftTimes = Mathf.Max(0,leftTimes);
        m_RabbitLeftBattleTimes.text = StrDictionary.GetDicByID(12836,leftTimes);
    }
}
