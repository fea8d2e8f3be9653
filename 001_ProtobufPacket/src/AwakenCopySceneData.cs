/*
 * Client-side state for the awaken material instances: per-instance clear progress, the set of
 * instances the server marks open, and details of the most recent fight. Server packets feed
 * UpdateProgress and HandlePacket, which rebuild the progress map and the open list from scratch.
 * UI queries then read that state through IsLevelPass, GetProgressLevel and GetProgressLevelNext.
 * ReqFight checks the scene rule, records the fight and saves the chosen level to player
 * preferences. Unless the shared cooldown is active, it then hands off to FightOK, which sends the
 * request and starts the cooldown. The last-fight fields use -1 to mean "none", which
 * ReqFightAgain relies on.
 */
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 魔源副本相关数据
/// </summary>
public class AwakenCopySceneData
{
    // 进度数据记录
    private Dictionary<int, int> m_Progress = new Dictionary<int, int>();

    //开启的密源副本
    public List<int> m_AwakenCopySceneCostOpen = new List<int>();

    public AwakenCopySceneData()
    {
        // Starts the last-fight fields at -1, so ReqFightAgain does nothing until a fight has been
        // requested.
        ClearLastSelect();
    }

    #region 上次战斗相关
    /// <summary>
    /// 最近战斗的副本组Id
    /// </summary>
    public int LastFightBaseId { get; private set; }

    /// <summary>
    /// 最近战斗的副本等级
    /// </summary>
    public int LastFightLevel { get; private set; }

    /// <summary>
    /// 最近战斗时的进度
    /// </summary>
    public int LastFightProgress { get; private set; }

    /// <summary>
    /// 设置最近一次战斗的信息
    /// </summary>
    /// <param name="baseId"></param>
    /// <param name="lv"></param>
    public void SetLastFighInfo(int baseId, int lv)
    {
        // Only the base id and level are set here; LastFightProgress keeps whatever value ReqFight
        // or ClearLastSelect last gave it.
        this.LastFightBaseId = baseId;
        this.LastFightLevel = lv;
    }
    #endregion

    /// <summary>
    /// Built lazily on the first TabList access and then reused; call InitTabList again to rebuild
    /// it after the table changes.
    /// </summary>
    private List<Tab_AwakenMatCopyScene> m_tabList;
    public List<Tab_AwakenMatCopyScene> TabList
    {
        get
        {
            if (m_tabList == null)
            {
                InitTabList();
            }
            return m_tabList;
        }
    }

    public void InitTabList()
    {
        // SortedList orders the merged rows by Id, so TabList comes out ascending by Id no matter
        // how the table groups them; a repeated Id makes Add throw ArgumentException.
        SortedList<int, Tab_AwakenMatCopyScene> dic = new SortedList<int, Tab_AwakenMatCopyScene>();
        foreach (List<Tab_AwakenMatCopyScene> item in TableManager.GetAwakenMatCopyScene().Values)
        {
            foreach (Tab_AwakenMatCopyScene tabItem in item)
            {
                dic.Add(tabItem.Id, tabItem);
            }
        }
        m_tabList = new List<Tab_AwakenMatCopyScene>();
        foreach (Tab_AwakenMatCopyScene item in dic.Values)
        {
            m_tabList.Add(item);
        }
    }

    /// <summary>
    /// 根据id判定是否开放
    /// </summary>
    /// <param name="id">CopySceneOpenId</param>
    /// <returns></returns>
    public bool IsOpen(int id)
    {
        // Row 0 of the table entry for this id is the one whose CopySceneOpenId decides whether it
        // is open; an unknown id counts as closed.
        Tab_AwakenMatCopyScene dataEntry = TableManager.GetAwakenMatCopySceneByID(id, 0);
        if (dataEntry == null)
            return false;

        return Utils.IsCopySceneOpen(dataEntry.CopySceneOpenId);
    }

    /// <summary>
    /// 更新通关进度
    /// </summary>
    public void UpdateProgress(GC_UPDATE_AWAKEN_COPY_SCENE data)
    {
        // Clearing before the null check means a null packet leaves no progress at all, so every
        // IsLevelPass then returns false and GetProgressLevel returns -1.
        m_Progress.Clear();
        if (data == null)
            return;
        // If an Id repeats in the packet, its last maxLevel wins.
        foreach (_AwakenCopySceneProgress item in data.progress)
            m_Progress[item.Id] = item.maxLevel;
    }

    public void HandlePacket(GC_UPDATE_AWAKENING_COPY_SCENE_OPEN data)
    {
        // The open list is replaced, not merged, and a null packet leaves it empty without
        // refreshing any UI.
        m_AwakenCopySceneCostOpen.Clear();
        if (data == null)
            return;

        foreach (int item in data.OpenSceneID)
            m_AwakenCopySceneCostOpen.Add(item);

        // The open list has already been rebuilt here, so the two refreshes below read the new
        // state; each runs only if that UI instance exists.
        if (UIAwakenMatCS.Ins != null)
            UIAwakenMatCS.Ins.RefreshTab();

        if (ItemTipsController.Instance() != null)
        {
            ItemTipsController.Instance().Refresh();
        }
    }

    /// <summary>
    /// 判定副本开放(主机返回的指定)
    /// </summary>
    /// <param name="id">CopySceneOpenId</param>
    /// <returns></returns>
    public bool IsCostOpen(int id)
    {
        if (m_AwakenCopySceneCostOpen == null)
            return false;
        // This is a linear scan of the server-supplied list; an id counts as open only when the
        // last HandlePacket listed it.
        foreach (int item in m_AwakenCopySceneCostOpen)
        {
            if (item == id)
                return true;
        }
        return false;
    }

    /// <summary>
    /// 是否通关指定副本及等级
    /// </summary>
    /// <param name="baseId"></param>
    /// <param name="level"></param>
    /// <returns></returns>
    public bool IsLevelPass(int baseId, int level)
    {
        // 没有则返回未通关
        if (!m_Progress.ContainsKey(baseId))
            return false;
        // The stored value is the highest level cleared. For example, with maxLevel 2, levels 0
        // through 2 count as passed and level 3 does not.
        return (m_Progress[baseId] >= level);
    }

    /// <summary>
    /// 获取指定副本当前进度
    /// </summary>
    /// <param name="baseId"></param>
    /// <returns></returns>
    public int GetProgressLevel(int baseId)
    {
        // -1 means there is no progress record for this base id, which is different from a stored
        // level 0.
        if (!m_Progress.ContainsKey(baseId))
            return -1;

        return m_Progress[baseId];
    }

    /// <summary>
    /// 获取指定副本下个进度等级
    /// 如果已是最大等级，则返回最大等级；
    /// 如果副本不存在，则返回0
    /// </summary>
    /// <param name="baseId">副本RootID</param>
    /// <returns></returns>
    public int GetProgressLevelNext(int baseId)
    {
        // Returns 0 when there is no record, so a base id with no progress points at its first
        // level.
        if (!m_Progress.ContainsKey(baseId))
            return 0;

        // This is the stored max level plus one. If the table row is missing, the value is
        // returned without any upper bound.
        int nLevel = m_Progress[baseId] + 1;
        Tab_AwakenMatCopyScene dataEntry = TableManager.GetAwakenMatCopySceneByID(baseId, 0);
        if (dataEntry == null)
            return nLevel;

        // 如果已是最大等级，则返回最大等级
        if (nLevel >= (int)dataEntry.getCopySceneCount())
            nLevel = dataEntry.getCopySceneCount() - 1;

        return nLevel;
    }

    /// <summary>
    /// 使用副本RootID来获取副本名称
    /// （目前副本名称需要填写三个条目，只能硬编码）
    /// </summary>
    /// <param name="nBaseId"></param>
    /// <returns></returns>
    public static string GetCopySceneNameDic(int nBaseId)
    {
        // Base ids 1 to 4 each map to one fixed dictionary entry; any other id gives an empty
        // string.
        if (nBaseId == 1) return StrDictionary.GetDicByID(5618);
        if (nBaseId == 2) return StrDictionary.GetDicByID(5619);
        if (nBaseId == 3) return StrDictionary.GetDicByID(5620);
        if (nBaseId == 4) return StrDictionary.GetDicByID(5621);

        return string.Empty;
    }

    /// <summary>
    /// 使用副本RootID来获取副本名称(移至七日活动中)
    /// （目前副本名称需要填写三个条目，只能硬编码）
    /// </summary>
    /// <param name="nBaseId"></param>
    /// <returns></returns>
    public static string GetCopySceneNameDicForSevenDayActivity(int nBaseId)
    {
        // This uses the same 1 to 4 mapping as GetCopySceneNameDic but a separate set of
        // dictionary entries; other ids give an empty string.
        if (nBaseId == 1) return StrDictionary.GetDicByID(8214);
        if (nBaseId == 2) return StrDictionary.GetDicByID(8215);
        if (nBaseId == 3) return StrDictionary.GetDicByID(8216);
        if (nBaseId == 4) return StrDictionary.GetDicByID(8217);

        return string.Empty;
    }

    /// <summary>
    /// 获取副本表中副本名称
    /// （非副本UI界面，可调用此函数）
    /// </summary>
    /// <param name="nBaseId"></param>
    /// <returns></returns>
    public static string GetTableName(int nBaseId)
    {
        // Reads the Name column of row 0 and returns an empty string when there is no row.
        Tab_AwakenMatCopyScene dataEntry = TableManager.GetAwakenMatCopySceneByID(nBaseId, 0);
        if (dataEntry == null)
            return string.Empty;

        return dataEntry.Name;
    }

    /// <summary>
    /// 请求战斗
    /// </summary>
    /// <param name="baseId"></param>
    /// <param name="level"></param>
    public void ReqFight(int baseId, int level)
    {
        Tab_AwakenMatCopyScene dataEntry = TableManager.GetAwakenMatCopySceneByID(baseId, 0);
        if (dataEntry == null)
            return;

        // The level is used as an index into the group's copy scene column, which gives the actual
        // scene id checked below.
        int copySceneId = dataEntry.GetCopyScenebyIndex(level);
        Tab_CopyScene fightEntry = TableManager.GetCopySceneByID(copySceneId, 0);
        if (fightEntry == null)
            return;

        // Nothing is recorded or sent unless the scene rule check passes.
        if (Utils.CheckCopySceneRule(fightEntry.CopySceneRule, true, false, true) == true)
        {
            this.LastFightBaseId = baseId;
            this.LastFightLevel = level;

            // 同时记录当时战斗时的进度
            if (m_Progress.ContainsKey(baseId))
                LastFightProgress = m_Progress[baseId];

            // The selection is saved before the cooldown check, so GetLastSelectedFromFile returns
            // this level even if the cooldown blocks the request.
            PlayerPreferenceData.SaveLastAwakenMatCSIndex(baseId, level);

            // While the AWAKEN_MAT cooldown is active, the request stops here, but the last-fight
            // fields and the saved index are already updated.
            if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.AWAKEN_MAT) == true)
                return;
            FightOK(baseId, level);
        }
    }

    /// <summary>
    /// 检查后的确定战斗
    /// </summary>
    /// <param name="baseId"></param>
    /// <param name="level"></param>
    void FightOK(int baseId, int level)
    {
        // The packet is filled in first, but it is sent only after the team check below lets the
        // request through.
        CG_REQ_AWAKEN_COPY_SCENE_FIGHT_PAK pak = new CG_REQ_AWAKEN_COPY_SCENE_FIGHT_PAK();
        pak.data.copySceneBaseId = baseId;
        pak.data.level = level;

        // 范围战斗队伍检查
        if (TeamHandler.TeamAllCheckOpenOKCancel(delegate()
        {
            return;
        }, null, false) == true)
        {
            return;
        }
        // The cooldown is set just before sending, so the check in ReqFight blocks repeat requests
        // made before it expires.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.AWAKEN_MAT, 1);
        pak.SendPacket();

        // 只显示一次，用于挑战失败后，一定时间内不能继续挑战
        // 当从队伍界面返回到战斗界面，也不能继续战斗。
        // 只有从战斗界面中发起的战斗才需要显示
        if (null != UIBattleEnd.Ins)
        {
            UIBattleEnd.Ins.SetShowStepWaiting();
        }
    }

    /// <summary>
    /// 再次挑战
    /// </summary>
    public void ReqFightAgain()
    {
        // The -1 values come from ClearLastSelect. A retry goes through ReqFight again, so the
        // rule and cooldown checks still apply.
        if (this.LastFightBaseId != -1 && this.LastFightLevel != -1)
            ReqFight(this.LastFightBaseId, this.LastFightLevel);
    }

    /// <summary>
    /// 获取上次选择的关卡
    /// </summary>
    /// <returns></returns>
    public int GetLastSelectedFromFile(int baseId)
    {
        // This is the level index last saved by ReqFight for this base id.
        int index = PlayerPreferenceData.GetLastAwakenMatCSIndex(baseId);

        // 如果上次选择关卡，往前一关未通过，则重置为第一关
        if (index > 0 && GameManager.PlayerDataPool.m_AwakenCopyScene != null)
        {
            // The check goes through the player data pool's instance. For example, a saved index 3
            // becomes 0 if level 2 is not recorded as passed.
            if (GameManager.PlayerDataPool.m_AwakenCopyScene.IsLevelPass(baseId, index - 1) == false)
            {
                index = 0;
            }            
        }

        return index;
    }   

    /// <summary>
    /// 清除上次选择的关卡
    /// </summary>
    public void ClearLastSelect()
    {
        // All three fields return to the -1 value meaning "none".
        this.LastFightLevel = -1;
        this.LastFightBaseId = -1;
        this.LastFightProgress = -1;
    }
}
