/*
 * Indexes the team matching tables and filters entries by what the current player has unlocked.
 * Init must run before the other methods: it groups every entry row by its group id and orders the
 * group rows by display priority. GetTeamUniteEntry returns a filtered list for a group key. Soul
 * star, awaken material and monster fish groups use their own progress checks; every other group
 * uses the pass chain of its copy scene group. GetTeamUniteEntryNotFillter returns the stored list
 * as it is.
 */
using UnityEngine;
using System.Collections;
using Games.Config;
using System.Collections.Generic;
using Games;
using Games.Table;
using ProtobufPacket;

public class TeamUniteEntryTableUtils{
	/// <summary>
	///  key:Tab_TeamUniteEntryGroup id 
	/// </summary>
    public SortedList<int, List<Tab_TeamUniteEntry>> TeamUniteEntry = new SortedList<int, List<Tab_TeamUniteEntry>>();
	
    /// <summary>
    /// Keyed by ShowPriority * 1000 + Id, so iteration sorts by priority first and then by id; e.g.
    /// priority 2 with id 15 gives 2015, which comes before priority 3 with id 1 at 3001. This
    /// ordering holds while Ids stay below 1000.
    /// </summary>
    public SortedList<int, Tab_TeamUniteEntryGroup> TeamUniteEntryGroup = new SortedList<int, Tab_TeamUniteEntryGroup>();
    
    /// <summary>
    /// The lists are not cleared here, so each further call appends every entry again.
    /// </summary>
    public void Init() 
	{
        foreach (var list in TableManager.GetTeamUniteEntry().Values)
        {
            foreach (var item in list)
            {
                // Within each group, entries keep the order in which the table's value lists yield
                // them.
                if(TeamUniteEntry.ContainsKey(item.TeamUniteEntryGroupId))
                {
                    TeamUniteEntry[item.TeamUniteEntryGroupId].Add(item);
                }
                else
                {
                    TeamUniteEntry[item.TeamUniteEntryGroupId] = new List<Tab_TeamUniteEntry> { item };
                }
            }
        }

        foreach (var list in TableManager.GetTeamUniteEntryGroup().Values)
        {
            foreach (var item in list)
            {
                TeamUniteEntryGroup[item.ShowPriority * 1000 + item.Id] = item;
            }
        }
	}

    /// <summary>
    /// Looks only at the group's first entry, following its copy scene to the copy scene rule; any
    /// missing link yields TEAM_TYPE_INVALID.
    /// </summary>
    public TEAM_TYPE GetTeamTypeByGroupId(int id)
    {
        if (TeamUniteEntry.ContainsKey(id) && TeamUniteEntry[id].Count > 0)
        {
            var tabCopyScene = TableManager.GetCopySceneByID(TeamUniteEntry[id][0].CopySceneId, 0);
            if (null != tabCopyScene)
            {
                var tabCopySceneRule = TableManager.GetCopySceneRuleByID(tabCopyScene.CopySceneRule, 0);
                if (null != tabCopySceneRule)
                    return (TEAM_TYPE)tabCopySceneRule.TeamType;
            }
        }
        return TEAM_TYPE.TEAM_TYPE_INVALID;
    }

    /// <summary>
    /// Returns an empty list when player data is absent and null when the key has no entries, so
    /// callers must handle both cases.
    /// </summary>
    public List<Tab_TeamUniteEntry> GetTeamUniteEntry(int key) 
	{
        var list = new List<Tab_TeamUniteEntry>();
        var playerdata = GameManager.PlayerDataPool;
        if (null == playerdata)
        {
            return list;
        }
        if(TeamUniteEntry.ContainsKey(key))
        {
            switch((TeamUniteEntryGroupType)key)
            {
                // Adventure and assist groups always yield an empty list here.
                case TeamUniteEntryGroupType.TUEGT_ADVENTURE:
                    {
                        return list;
                    }
                case TeamUniteEntryGroupType.TUEGT_ASSISTINBATTLE:
                    {
                        return list;
                    }
                case TeamUniteEntryGroupType.TUEGT_SOULSTAR_DEFENSE:
                    {
                        if (playerdata.SoulStarCopyScene == null)
                        {
                            return list;
                        }
                        foreach (var item in TeamUniteEntry[key])
                        {
                            // A Param0 of 0 means no prerequisite; otherwise the previous level
                            // (Param0 - 1) of soul star mode 1 must be passed. E.g. Param0 3
                            // requires level 2 to be passed.
                            if (0 == item.Param0 || playerdata.SoulStarCopyScene.IsLevelPass(1, item.Param0 - 1))
                            {
                                list.Add(item);
                            }
                        }
                        return list;
                    }
                case TeamUniteEntryGroupType.TUEGT_SOULSTAR_ACTTAK:
                    {
                        if (playerdata.SoulStarCopyScene == null)
                        {
                            return list;
                        }
                        foreach (var item in TeamUniteEntry[key])
                        {
                            // Same rule as the defense group, but checked against mode 0.
                            if (0 == item.Param0 || playerdata.SoulStarCopyScene.IsLevelPass(0, item.Param0 - 1))
                            {
                                list.Add(item);
                            }
                        }
                        return list;
                    }
                case TeamUniteEntryGroupType.TUEGT_AwakenMatCS0:
                case TeamUniteEntryGroupType.TUEGT_AwakenMatCS1:
                case TeamUniteEntryGroupType.TUEGT_AwakenMatCS2:
                case TeamUniteEntryGroupType.TUEGT_AwakenMatCS3:
                    {
                        if (playerdata.m_AwakenCopyScene == null)
                        {
                            return list;
                        }
                        // Offset from TUEGT_AwakenMatCS0 plus one, so TUEGT_AwakenMatCS0 itself
                        // maps to tile 1.
                        int tileIndex =  key - (int)TeamUniteEntryGroupType.TUEGT_AwakenMatCS0 + 1;
                        bool bLevelCanAttack = playerdata.m_AwakenCopyScene.IsOpen(tileIndex);
                        bool bCostCanAttack = playerdata.m_AwakenCopyScene.IsCostOpen(tileIndex);
                        // The tile must be open by level or by cost; if it is open by neither,
                        // nothing is listed.
                        if (!bLevelCanAttack && !bCostCanAttack)
                        {
                            return list;
                        }
                        foreach (var item in TeamUniteEntry[key])
                        {
                            if (0 == item.Param0 || playerdata.m_AwakenCopyScene.IsLevelPass(tileIndex, item.Param0-1))
                            {
                                list.Add(item);
                            }
                        }
                        return list;
                    }
                case TeamUniteEntryGroupType.TUEGT_MonsterFish:
                    {
                        // Keeps only entries whose Param0 equals the current level and whose copy
                        // scene matches that level's scene; a -1 from either lookup yields an
                        // empty list.
                        var level = playerdata.MonsterFishManager.GetCurrentLevel();
                        if (-1 == level)
                            return list;
                        var cscopy = playerdata.MonsterFishManager.GetCopyScene(level);
                        if (-1 == cscopy)
                            return list;
                        foreach (var item in TeamUniteEntry[key])
                        {
                            if (item.Param0 == level&&-1!=item.CopySceneId &&item.CopySceneId == cscopy)
                            {
                                list.Add(item);
                            }
                        }
                        return list;
                    }
            }
            // Any missing link below, or a group whose IsMustPassPre is 0, returns the stored list
            // object itself rather than a filtered copy.
            var retList = TeamUniteEntry[key];
            var tab = TableManager.GetTeamUniteEntryGroupByID(key, 0);
            if(null == tab)return retList;
            var tabCopyScene = TableManager.GetCopySceneGroupByID(tab.CopySceneGroupId,0);
            if(null == tabCopyScene) return retList;
            if(0 == tabCopyScene.IsMustPassPre)
                return retList;
            if(null == GameManager.PlayerDataPool||null==GameManager.PlayerDataPool.m_CopySceneData)
                return retList;
            var csdw = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneDataWrap(tabCopyScene.Id);
            if(null == csdw)
                return retList;

            List<int> csList = new List<int>();
            // Index 0 is always available, and index i is added only when level i - 1 is passed.
            // E.g. with levels 0 and 1 passed out of four, scenes 0, 1 and 2 are listed.
            for(int i = 0; i < tabCopyScene.getCopySceneCount(); ++i)
            {
                if (0 == i)
                {
                    csList.Add(tabCopyScene.GetCopyScenebyIndex(0));
                }
                else if (null != csdw)
                {
                    if (csdw.IsCopySceneLevelPassed(i - 1))
                    {
                        csList.Add(tabCopyScene.GetCopyScenebyIndex(i));
                    }
                }
            }

            foreach (var item in retList)
            {
                if (csList.Contains(item.CopySceneId))
                {
                    list.Add(item);
                }
            }
            return list;
        }
        return null;
    }

    /// <summary>
    /// Returns the stored list object, not a copy, or null for an unknown key.
    /// </summary>
    public List<Tab_TeamUniteEntry> GetTeamUniteEntryNotFillter(int key)
    {
        if(TeamUniteEntry.ContainsKey(key))
        {
            return TeamUniteEntry[key];
        }
        return null;
    }
}
