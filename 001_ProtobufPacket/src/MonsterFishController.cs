/*
 * Drives the guild boss monster-fish panel: the reward preview for the player's integral, level
 * progress, the current boss's skills, the guild score ranking and the entry buttons. Init reads
 * the cached integral first, then fills the reward, level and boss views, hides entry when every
 * level is passed, draws the ranking and requests a member sync. While the panel is enabled,
 * member-update events redraw the ranking. Level and boss data come from MonsterFishManager, which
 * the entry callbacks recheck before sending a solo request or opening the team window; closing or
 * destroying the panel restores the scene display through RecoverState.
 */
#region ↖(^ω^)↗ Using

using System.Collections.Generic;
using Games;
using Games.ChatC;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;
using StepTutorial;
using UnityEngine;

#endregion

public class MonsterFishController : UIControllerBase<MonsterFishController>
{
    #region ↖(^ω^)↗ Inner Declaration

    private const string State_Open = "Open";
    private const string State_Close = "Close";
    private const string State_Now = "Now";

    #endregion

    #region ↖(^ω^)↗ Public Members

    public UILabel m_TotalInteriallbl;
    public ItemSlot[] m_ItemSlot;

    public UILabel m_LevelUplbl;
    public UILabel m_AdviseLevel;
    public UILabel m_RemainCountlbl;

    public UILabel m_BossName;
    public MonsterFishSkillTips m_SkillTips;
    public UIScrollView m_SV;
    public MonsterFishBossSkillItem[] m_SkillItesmArr;

    public UIGrid m_Grid;
    public UISprite m_TeamBtn;
    public UISprite m_SoloBtn;

    public StateGroup[] m_LevelState;

    public GameObject m_BtnPanel;
    public GameObject m_LblFinished;
    public ListWrapController m_RankList;
    public MonsterFishRankItem m_MyRank;
    #endregion

    #region ↖(^ω^)↗ Private Members

    /// <summary>
    /// Holds the members who attended, sorted by descending score; list-wrap cell index i maps
    /// straight to entry i.
    /// </summary>
    private List<GuildMember> mRankListData = new List<GuildMember>();
    /// <summary>
    /// Maps each distinct score to its zero-based dense rank, so equal scores share a rank.
    /// </summary>
    private Dictionary<int, int> mSameRankData = new Dictionary<int, int>();
    /// <summary>
    /// Holds the row for the level shown in the boss section, set by InitBossData; the team and
    /// auto callbacks need it to open the entry window.
    /// </summary>
    private Tab_GuildBossMonsterFish m_MonsterFishTab = null;

    private int m_TotalIntegral = 0;

    private const int MonsterFishFirstAwardId = 1;

    #endregion

    #region ↖(^ω^)↗ Unity Methods

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        Release();
        // Restores the player and camera state even when the panel is destroyed without going
        // through OnCloseClick.
        MonsterFishManager.RecoverState();
    }

    public void Start()
    {
        // Hides the skill tips popup so the panel opens without it.
        m_SkillTips.OnClickBg();
        Init();
    }

    void OnEnable()
    {
        // Subscribing only while enabled means a disabled panel does not redraw the ranking.
        Guild.sDelMemberUpdated += OnMemberUpdated;
    }

    void OnDisable()
    {
        Guild.sDelMemberUpdated -= OnMemberUpdated;
    }

    #endregion

    #region ↖(^ω^)↗ Public Methods

    public void Init()
    {
        if (GameManager.PlayerDataPool.GuildData != null)
        {
            // Must be set before InitContent, which picks the reward tier from this value. Without
            // guild data it keeps its previous value, 0 at first.
            m_TotalIntegral = GameManager.PlayerDataPool.GuildData.MonsterFishIntegral;
        }
        InitContent();
        RefreshLevel();
        GrayEnterBtn();
        RefreshRankList();

        // The ranking drawn above uses cached members; this sync request lets the member-updated
        // event redraw it with fresh data.
        Guild.SendReqMemberList(ProtobufPacket.GuildOperation.GO_SYNC_MEM);
    }

    void OnMemberUpdated(ProtobufPacket.GuildOperation op)
    {
        RefreshRankList();
    }

    void RefreshRankList()
    {
        mRankListData.Clear();
        mSameRankData.Clear();
        var g = GameManager.PlayerDataPool.GuildData;
        // Returning here skips InitList and the self row, so both keep what they last showed.
        if (g == null || !g.Valid)
        {
            return;
        }
        // filter no-attended
        foreach (var m in g.Members.Values)
        {
            if (m.MonsterFishAttended)
            { mRankListData.Add(m); }
        }
        // sort by rank
        mRankListData.Sort((x, y) => -x.MonsterFishScore.CompareTo(y.MonsterFishScore));
        // get self
        GuildMember mem = null;
        // same rank data
        foreach (var m in mRankListData)
        {
            if (m.Guid == LoginData.user.guid)
            {
                mem = m;
            }
            // Scores arrive in descending order, so the map's count when a score is first seen is
            // its dense rank. For example, scores 90, 90, 70 map 90→0 and 70→1, which displays as
            // ranks 1, 1, 2.
            if (!mSameRankData.ContainsKey(m.MonsterFishScore))
            {
                mSameRankData.Add(m.MonsterFishScore, mSameRankData.Count);
            }
        }
        // listwrap
        m_RankList.InitList(mRankListData.Count, OnUpdateItem);
        // self
        if (mem != null)
        {
            m_MyRank.gameObject.SetActive(true);
            m_MyRank.Refresh(GetMemRank(mem), mem);
        }
        else
        {
            m_MyRank.gameObject.SetActive(false);
        }
    }

    int GetMemRank(GuildMember mem)
    {
        int smrank = -1;
        // A member whose score is not in the map gets -1, which MonsterFishRankItem shows with its
        // last background.
        if (mem != null && mSameRankData.TryGetValue(mem.MonsterFishScore, out smrank))
        {
            return smrank + 1;
        }
        return smrank;
    }

    void OnUpdateItem(GameObject item, int index)
    {
        // The list-wrap can ask for indices outside the current data; those cells are left
        // untouched.
        if (item == null || index < 0 || index >= mRankListData.Count)
        {
            return;
        }
        var lgi = item.GetComponent<MonsterFishRankItem>();
        if (lgi == null)
        {
            return;
        }
        var mem = mRankListData[index];
        lgi.Refresh(GetMemRank(mem), mem);
    }

    void InitContent()
    {
        // When no tier matches the integral, nothing on the reward side is updated, including the
        // integral label.
        var award = GetGuildBossMonsterFishAward();
        if (award == null)
            return;
        m_LevelUplbl.text = award.Tips;
        Tab_DropPreview tab = TableManager.GetDropPreviewByID(award.PreviewAwardId, 0);
        m_Grid.gameObject.SetActive(tab != null);
        if (tab != null)
        {
            for (int i = 0; i < tab.getDropPreviewCount(); i++)
            {
                // The loop stops at the first index that has no slot or no count entry, and slots
                // past that point are not changed.
                if (i < m_ItemSlot.Length && i < tab.getDropPreviewNumCount())
                {
                    // An id of -1 or a non-positive count marks an empty preview entry, so its
                    // slot is hidden.
                    if (tab.GetDropPreviewbyIndex(i) == -1 ||
                        tab.GetDropPreviewNumbyIndex(i) <= 0)
                    {
                        m_ItemSlot[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        // The first reward tier is shown in grey; every other tier uses the normal
                        // colour.
                        if (award.Id == MonsterFishFirstAwardId)
                        {
                            m_ItemSlot[i].m_Icon.color = GlobeVar.GRAYCOLOR;
                            m_ItemSlot[i].m_Quality.color = GlobeVar.GRAYCOLOR;
                        }
                        else
                        {
                            m_ItemSlot[i].m_Icon.color = GlobeVar.NORMALCOLOR;
                            m_ItemSlot[i].m_Quality.color = GlobeVar.NORMALCOLOR;
                        }
                        int id = tab.GetDropPreviewbyIndex(i);
                        m_ItemSlot[i].Init(id, null, null, ItemSlot.OnClickOpenTips, true,
                            tab.GetDropPreviewNumbyIndex(i).ToString());
                    }
                }
                else { break; }
            }
        }
        if (GameManager.PlayerDataPool != null)
        {
            m_TotalInteriallbl.text = StrDictionary.GetClientDictionaryString("#{8704}", m_TotalIntegral);
        }
        // Re-lays the grid after slots were shown or hidden.
        m_Grid.Reposition();
    }

    public void RefreshLevel()
    {
        var mgr = GameManager.PlayerDataPool.MonsterFishManager;
        if (mgr == null) return;
        for (int i = 0; i < m_LevelState.Length; ++i)
        {
            // Slot i shows level i + 1. An INVALID state matches no case and leaves the slot as it
            // was.
            switch (mgr.GetLevelState(i + 1))
            {
                case MonsterFishManager.LevelState.CURRENT:
                    m_LevelState[i].ChangeState(State_Now);
                    break;
                case MonsterFishManager.LevelState.PASSED:
                    m_LevelState[i].ChangeState(State_Open);
                    break;
                case MonsterFishManager.LevelState.NOT_START:
                    m_LevelState[i].ChangeState(State_Close);
                    break;
            }
        }
        // The boss section is refreshed each time the level states are redrawn.
        InitBossData();
    }

    public void InitBossData()
    {
        var mgr = GameManager.PlayerDataPool.MonsterFishManager;
        if (mgr == null) return;
        int lvl = mgr.GetCurrentLevel();
        // Once every level is passed there is no current level, so the last passed level's boss
        // stays on display.
        if (lvl == -1) lvl = mgr.GetLastPassedLevel();
        m_MonsterFishTab = TableManager.GetGuildBossMonsterFishByID(lvl, 0);
        if (m_MonsterFishTab == null) return;
        // The server-sent index picks which of the row's monsters is this level's boss.
        int index = mgr.GetIndexByLevel(lvl);
        if (index < 0 || index >= m_MonsterFishTab.getMonsterIDCount()) return;
        Tab_Monster boss = TableManager.GetMonsterByID(m_MonsterFishTab.GetMonsterIDbyIndex(index), 0);
        if (boss == null) return;
        // All skill slots are hidden first. Slots at or beyond the boss's skill
        // count stay hidden.
        for (int i = 0; i < m_SkillItesmArr.Length; ++i)
        {
            m_SkillItesmArr[i].gameObject.SetActive(false);
        }
        // Slots with a -1 skill id stay hidden, so a visible skill can follow a hidden slot.
        for (int i = 0; i < boss.getSkillCount() && i < m_SkillItesmArr.Length; ++i)
        {
            int skillid = boss.GetSkillbyIndex(i);
            if (skillid != -1)
            {
                m_SkillItesmArr[i].InitSkill(skillid);
                m_SkillItesmArr[i].gameObject.SetActive(true);
            }
        }
        m_AdviseLevel.text = StrDictionary.GetClientDictionaryString("#{8705}", m_MonsterFishTab.UserLevel.ToString());
        m_BossName.text = m_MonsterFishTab.BossName;
    }

    public void SetSkillTips(int skillId)
    {
        m_SkillTips.Init(skillId);
        // Resets the scroll view so the new description starts at the top.
        m_SV.ResetPosition();
    }

    #endregion

    #region ↖(^ω^)↗ Private Methods

    Tab_GuildBossMonsterFifhAward GetGuildBossMonsterFishAward()
    {
        var tables = TableManager.GetGuildBossMonsterFifhAward();
        foreach (var lt in tables.Values)
        {
            foreach (var tab in lt)
            {
                if (tab == null)
                {
                    continue;
                }
                int min = tab.IntegralMin;
                int max = tab.InteralMax;
                // Both bounds are inclusive and the first matching row wins; for example, an
                // integral of 150 matches a row with min 100 and max 199.
                if (m_TotalIntegral >= min && m_TotalIntegral <= max)
                {
                    return tab;
                }
            }
        }
        return null;
    }

    Tab_GuildBossMonsterFish GetGuildBossMonsterFishAward(int index)
    {
        return TableManager.GetGuildBossMonsterFishByID(index + 1, 0);
    }

    #endregion

    #region ↖(ㅍ)↗ Callbacks

    public void OnSoloClick()
    {
        // While the cooldown is active, only a notice is shown.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.MONSTERFISH))
        {
            Games.Utils.CenterNotice(5650);
            return;
        }
        var mgr = GameManager.PlayerDataPool.MonsterFishManager;
        if (mgr == null)
        { return; }
        var lvl = mgr.GetCurrentLevel();
        // not enter-able
        if (lvl == -1 || !MonsterFishManager.IsEnterScene(true, lvl))
        { return; }
        // enter destination
        var cpid = mgr.GetCopyScene(lvl);
        var cpst = TableManager.GetCopySceneByID(cpid, 0);
        if (cpst == null)
        { return; }
        if (Utils.CheckCopySceneRule(cpst.CopySceneRule, true, false))
        {
            // When this check returns true, the click ends here with no request and no cooldown.
            if (TeamHandler.TeamAllCheckOpenOKCancel(() => { }))
                return;
            MonsterFishManager.ReqSolo(lvl);
        }
        // The cooldown of 2 is set whenever the click gets this far, including when the copy-scene
        // rule check failed.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.MONSTERFISH, 2);//CD
    }

    public void OnTeamClick()
    {
        if (!MonsterFishManager.IsEnterScene(true))
        { return; }
        var mgr = GameManager.PlayerDataPool.MonsterFishManager;
        if (mgr == null)
        { return; }
        var cpid = mgr.GetCopyScene(mgr.GetCurrentLevel());
        var cpst = TableManager.GetCopySceneByID(cpid, 0);
        // m_MonsterFishTab stays null until InitBossData finds a boss row, and without it the team
        // window cannot be opened.
        if (cpst == null || m_MonsterFishTab == null)
        {
            return;
        }
        if (Utils.CheckCopySceneRule(cpst.CopySceneRule, true, false))
        {
            TeamUniteEntryController.Show(TeamUniteEntryGroupType.TUEGT_MonsterFish, m_MonsterFishTab.Id);
        }
    }

    public void OnAutoClick()
    {
        if (!MonsterFishManager.IsEnterScene(true))
        { return; }
        var mgr = GameManager.PlayerDataPool.MonsterFishManager;
        if (mgr == null)
        { return; }
        var cpid = mgr.GetCopyScene(mgr.GetCurrentLevel());
        var cpst = TableManager.GetCopySceneByID(cpid, 0);
        if (cpst == null || m_MonsterFishTab == null)
            return;
        if (Utils.CheckCopySceneRule(cpst.CopySceneRule, true, false))
        {
            TeamUniteEntryController.Show(TeamUniteEntryGroupType.TUEGT_MonsterFish, m_MonsterFishTab.Id);
        }
    }

    void GrayEnterBtn()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        // Hides the entry buttons and shows the finished label once all levels are passed.
        bool chcomplt = GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted();
        m_BtnPanel.SetActive(!chcomplt);
        m_LblFinished.SetActive(chcomplt);
    }

    public void OnCloseClick()
    {
        MonsterFishManager.RecoverState();
        UIManager.CloseUI(UIInfo.MonsterFishRoot);
    }

    public void OnClickPreviewAll()
    {
        List<DropPreviewList.PreviewInfo> listInfo = new List<DropPreviewList.PreviewInfo>();
        // Only the first row of each group is offered. Empty groups, rows with no preview (-1) and
        // the first reward tier are skipped, and each title uses the row's lower integral bound.
        Dictionary<int, List<Tab_GuildBossMonsterFifhAward>> dic = TableManager.GetGuildBossMonsterFifhAward();
        foreach (var v in dic)
        {
            if (v.Value.Count <= 0)
                continue;
            Tab_GuildBossMonsterFifhAward tab = v.Value[0];
            if (null == tab)
                continue;

            DropPreviewList.PreviewInfo info = new DropPreviewList.PreviewInfo();
            if (-1 == tab.PreviewAwardId ||
                MonsterFishFirstAwardId == tab.Id)
            {
                continue;
            }
            info.title = StrDictionary.GetClientDictionaryString("#{8832}", tab.IntegralMin);
            info.dropPreviewId = tab.PreviewAwardId;
            listInfo.Add(info);
        }

        DropPreviewAllWindow.Show(listInfo);
    }

    public void OnClickShare()
    {
        ShareWindowControllor.ShowMessageShare(OnShareBegin, OnShareEnd, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_MONSTER_FISH, ShareWindowControllor.SHARECAMERA.SCREEN);
    }

    void OnShareBegin()
    {
        if (ShareWindowControllor.Instance != null)
        {
            // Registers the link filler so the shared message carries the jump link.
            ShareWindowControllor.Instance.SetOnShareFillLinkObjs(OnShareFillLinkObjs);//监听对链接的填充，填充自己想要的内容
        }
    }

    void OnShareFillLinkObjs(ref _LinkObjs objs)
    {
        // objs is passed by reference so a null container can be replaced. Any existing link list
        // is discarded and a single move-to-NPC link is added.
        if (objs == null)
        {
            objs = new _LinkObjs();
        }
        objs.objs = new List<_LinkObj>();
        _LinkObj obj = new _LinkObj();
        objs.objs.Add(obj);
        obj.linkType = LINKTYPE.LINK_MOVETONPC;
        obj.paramsInt32.Add(3);
    }

    void OnShareEnd()
    {

    }

    public static void TryTraceMonsterFish()
    {
        _LinkObjs objs = new _LinkObjs();
        objs.objs = new List<_LinkObj>();
        _LinkObj obj = new _LinkObj();
        objs.objs.Add(obj);
        obj.linkType = LINKTYPE.LINK_MOVETONPC;
        obj.paramsInt32.Add(3);
        // Builds the same link as the share filler and hands it to the link handler with the CHECK
        // operation; being static, it can be called without a panel instance.
        HyperlinkBase.HandleLinkObjs(0, objs, EConvenientOpType.CHECK);
    }
    #endregion
}
