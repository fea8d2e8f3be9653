/*
 * Wraps server records of copy scene groups and answers whether a group, or a scene inside it, can
 * be fought. CopySceneDataWrap joins one group's server record (fight count, passed scene ids,
 * pass level) to its Tab_CopySceneGroup row. It derives the group's ordered scene list from that
 * row. CommonCopySceneData keeps one wrap per group id, filled by Sync and UpdateData from
 * packets. It creates empty wraps on request for any group id found in the copy scene table. The
 * fight checks run in order: the scene rule, then the group's fight count and open state, then the
 * previous-level requirement inside the group. The static helpers reach the same checks through
 * the player data pool.
 */
using Games;
using Games.Table;
using ProtobufPacket;
using System.Collections.Generic;

public class CopySceneDataWrap
{
    /// <summary>
    /// This may be null for a wrap created only because its group id is valid; the getters below
    /// then fall back to 0, -1 or empty results.
    /// </summary>
    public _CommonCopySceneData data { get; set; }
    public int copySceneGroupId {get;set;}

    /// <summary>
    /// The group row is loaded on first access through Tab. A null lookup is not cached, so it is
    /// retried on later accesses.
    /// </summary>
    Tab_CopySceneGroup tab;
    public Tab_CopySceneGroup Tab
    {
        get 
        {
            if (tab == null)
            {
                tab = TableManager.GetCopySceneGroupByID(copySceneGroupId, 0);                
            }
            return tab;
        }
    }
    /// <summary>
    /// 服务器记录的本组副本已挑战次数
    /// </summary>
    public int FightCount
    {
        get 
        {
            if (data == null)
                return 0;         
            // The server's count of fights already made in this group; it is compared with
            // Tab.FightCount in CheckCopySceneGroupCanFight.
            return data.fightCount;
        }
    }
    
    HashSet<int> passed;
    /// <summary>
    /// 已打败副本ID列表
    /// </summary>
    public HashSet<int> PassedCopyScenes
    {
        get 
        {
            // Without server data this returns the set built by an earlier access, which is null
            // if no access ever had data.
            if (data == null || data.passedCopyScenes == null)
                return passed;
            if (passed == null)
                passed = new HashSet<int>();
            // The same set instance is cleared and refilled on every access, so a set a caller is
            // holding changes when the getter runs again.
            passed.Clear();
            foreach(int id in data.passedCopyScenes)
                passed.Add(id);
            return passed;
        }
    }

    /// <summary>
    /// 是否完成整组副本
    /// </summary>
    /// <returns></returns>
    public bool IsClear()
    {
        // A group whose row yields no valid scenes counts as cleared, because the loop has nothing
        // to reject.
        if (CopyScenes == null)
            return false;
        foreach (int cs in CopyScenes)
        {   
            if (!IsCopyScenePassed(cs))
                return false;
        }
        return true;
    }

    /// <summary>
    /// 挑战到的最高索引
    /// </summary>
    public int PassLevel
    {
        get 
        {
            // -1 when there is no server record; otherwise the server's passLevel is passed
            // through unchanged.
            if (data == null)
                return -1;
            return data.passLevel;            
        }
    }    

    /// <summary>
    /// 判断指定id的副本是否已经打败
    /// </summary>
    /// <param name="copySceneId"></param>
    /// <returns></returns>
    public bool IsCopyScenePassed(int copySceneId)
    {
        if (PassedCopyScenes == null)
            return false;
        return PassedCopyScenes.Contains(copySceneId);
    }

    /// <summary>
    /// 判断指定索引的副本是否通过
    /// </summary>
    /// <param name="copySceneLevel"></param>
    /// <returns></returns>
    public bool IsCopySceneLevelPassed(int copySceneLevel)
    {
        if (CopyScenes == null)
            return false;

        if (PassedCopyScenes == null)
            return false;

        // Levels are positions in CopyScenes, which leaves out -1 cells, so they can differ from
        // column indexes in the table row.
        if (copySceneLevel < 0 || copySceneLevel >= CopyScenes.Count)
            return false;

        return PassedCopyScenes.Contains(CopyScenes[copySceneLevel]);        
    }

    /// <summary>
    /// 获取一个副本组中指定索引的副本id
    /// </summary>
    /// <param name="copySceneLevel"></param>
    /// <returns></returns>
    public int GetCopySceneId(int copySceneLevel)
    {
        if (CopyScenes == null)
            return -1;

        if (copySceneLevel < 0 || copySceneLevel >= CopyScenes.Count)
            return -1;

        return CopyScenes[copySceneLevel];
    }

    List<int> copyScenes;
    public List<int> CopyScenes
    {
        get
        {
            // The null check also loads tab through the Tab getter. IsCopySceneActive relies on
            // this when it reads the tab field directly.
            if (Tab == null)
                return null;
            if (copyScenes == null)
                copyScenes = new List<int>();
            // The list is rebuilt from the table row on each access, reusing one instance. Cells
            // holding -1 are skipped, so a row of [10, -1, 12] yields [10, 12], and 12 is at level
            // 1.
            copyScenes.Clear();
            for (int i = 0; i < Tab.getCopySceneCount(); ++i)
            {
                int cs = Tab.GetCopyScenebyIndex(i);
                if (cs != -1)
                    copyScenes.Add(cs);
            }
            
            return copyScenes;
        }
    }

    /// <summary>
    /// 按副本ID获取副本等级（索引值）
    /// </summary>
    /// <param name="copySceneId"></param>
    /// <returns></returns>
    public int GetCopySceneLevel(int copySceneId)
    {
        if(CopyScenes == null)
            return -1;

        int index = 0;
        // The getter call above has just refreshed the copyScenes field, so the field can be
        // iterated directly; an id that is not found gives -1.
        foreach (int id in copyScenes)
        {
            if (id == copySceneId)
                return index;
            ++index;
        }
        return -1;
    }

    /// <summary>
    /// 判断副本组中的副本是否可以选择
    /// </summary>
    /// <param name="copySceneId"></param>
    /// <returns></returns>
    public bool IsCopySceneActive(int copySceneId, bool tips = false)
    {
        if (CopyScenes == null)
            return false;

        // 必须通关上一个才能开启的前提判断
        if (tab.IsMustPassPre == 1)
        {
            // 获取当前副本在该组中的等级(index)
            int index = GetCopySceneLevel(copySceneId);
            // Level 0 and unknown ids (-1) skip the previous-level check. For example, level 2
            // requires level 1 to be passed.
            if (index > 0)
            {
                if (!IsCopySceneLevelPassed(index - 1)) // 上一个必须是已通过的
                {
                    if(tips)
                        Utils.CenterNotice(5649); // 请先完成前面的副本
                    return false;
                }
            }
        }
        // The group's open check runs even when the previous-level rule passes or does not apply.
        if (!Utils.IsCopySceneOpen(tab.CopySceneOpenId))
        {
            if (tips)
                Utils.CenterNotice(5491);
            return false;
        }
        return true;
    }
}

public class CommonCopySceneData
{
    /// <summary>
    /// Built once from the whole copy scene table and never rebuilt.
    /// </summary>
    HashSet<int> validCopySceneGroupIds;

    /// <summary>
    /// Holds wraps from server packets and also empty placeholders made by GetCopySceneDataWrap;
    /// Sync clears both kinds.
    /// </summary>
    Dictionary<int, CopySceneDataWrap> datas = new Dictionary<int, CopySceneDataWrap>();

    public HashSet<int> ValidCopySceneGroupIds
    {
        get
        {
            if (validCopySceneGroupIds == null)
            {
                validCopySceneGroupIds = new HashSet<int>();
                foreach (KeyValuePair<int, List<Tab_CopyScene>> pair in TableManager.GetCopyScene())
                {
                    foreach (Tab_CopyScene tab in pair.Value)
                    {
                        // Scenes with group id -1 belong to no group and are left out.
                        if (tab.CopySceneGroupId != -1)
                            validCopySceneGroupIds.Add(tab.CopySceneGroupId);
                    }
                }
            }
            return validCopySceneGroupIds;
        }
    }

    /// <summary>
    /// 能开启的
    /// </summary>
    /// <returns></returns>
    public List<int> GetOpendCopyScenes()
    {
        List<int> ret = new List<int>();
        foreach (KeyValuePair<int, List<Tab_CommonCopyScene>> pair in TableManager.GetCommonCopyScene())
        {
            // Keys of the common copy scene table are used as group ids; groups with no row or
            // with IsOpen equal to 0 are left out.
            Tab_CopySceneGroup tab = TableManager.GetCopySceneGroupByID(pair.Key, 0);
            if (tab == null || tab.IsOpen == 0)
                continue;

            ret.Add(pair.Key);
        }
        return ret;
    }

    public void Sync(List<_CommonCopySceneData> list)
    {
        // Sync replaces every wrap, including placeholders. Any group missing from the list goes
        // back to getting an empty wrap on request.
        datas.Clear();
        foreach (_CommonCopySceneData _data in list)
        {
            datas[_data.copySceneGroupId] = new CopySceneDataWrap() { data = _data, copySceneGroupId = _data.copySceneGroupId };
        }
    }

    public void UpdateData(_CommonCopySceneData data)
    {
        // A new wrap replaces the old one, so its cached Tab and scene list are loaded again on
        // next use.
        datas[data.copySceneGroupId] = new CopySceneDataWrap() { data = data, copySceneGroupId = data.copySceneGroupId };
    }

    /// <summary>
    /// 只要是有效的副本组id，都返回一个非null的实例
    /// 通过不同的算法获取不同的数据，不一定有data
    /// 如果指定的id是无效的副本组id，一定会返回null
    /// </summary>
    /// <param name="copySceneGroupId"></param>
    /// <returns></returns>
    public CopySceneDataWrap GetCopySceneDataWrap(int copySceneGroupId)
    {
        CopySceneDataWrap data;
        if (datas.TryGetValue(copySceneGroupId, out data))
        {
            return data;
        }
        // Only group ids that appear in the copy scene table get a placeholder; other unknown ids
        // return null and are not cached.
        if (!ValidCopySceneGroupIds.Contains(copySceneGroupId))
        {
            return null;
        }
        // The placeholder is stored, so later Sync or UpdateData calls replace it with one
        // carrying data.
        data = new CopySceneDataWrap() { copySceneGroupId = copySceneGroupId };
        datas[copySceneGroupId] = data;
        return data;
    }

    public bool CheckCopySceneGroupCanFight(int copySceneGroupId, bool tips = true)
    {
        CopySceneDataWrap data = GetCopySceneDataWrap(copySceneGroupId);
        if (data == null)
            return false;
        // A table limit of 0 or less means unlimited fights. For example, with a limit of 3 and a
        // server count of 3, fighting is refused.
        if (data.Tab.FightCount > 0 && data.FightCount >= data.Tab.FightCount)
        {
            if(tips)
                Utils.CenterNotice(5545);// 超过挑战次数
            return false;
        }
        if (!Utils.IsCopySceneOpen(data.Tab.CopySceneOpenId))
        {
            if(tips)
                Utils.CenterNotice(5336);// 您未开启该副本
            return false;
        }
        return true;
    }

    public bool CheckCopySceneCanFight(int copySceneId, bool tips = true)
    {
        Tab_CopyScene fightEntry = TableManager.GetCopySceneByID(copySceneId, 0);
        if (fightEntry == null)
            return false;

        // The scene rule is checked first, so its notice, if any, takes priority over the group
        // notices.
        if (Utils.CheckCopySceneRule(fightEntry.CopySceneRule, tips, false, true) == false)
        {
            return false;
        }
        
        // 在战斗组中才需要判断这些条件
        if (fightEntry.CopySceneGroupId != -1)
        {
            // 判断战斗组条件
            if (!CheckCopySceneGroupCanFight(fightEntry.CopySceneGroupId, tips))
                return false;

            // CheckCopySceneGroupCanFight above has already confirmed this wrap exists; this
            // lookup returns the cached instance.
            CopySceneDataWrap data = GetCopySceneDataWrap(fightEntry.CopySceneGroupId);
            if (data == null)
                return false;

            if (!data.IsCopySceneActive(copySceneId, tips))
            {
                return false;
            }
            return true;
        }
        return true;
    }

    /// <summary>
    /// 指定通关等级
    /// </summary>
    /// <param name="copySceneGroupId"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public bool IsLevelPassed(int copySceneGroupId, int lv)
    {
        CopySceneDataWrap data = GetCopySceneDataWrap(copySceneGroupId);
        if (data == null)
            return false;
        return data.IsCopySceneLevelPassed(lv);
    }

    /// <summary>
    /// 获取副本组的副本id
    /// </summary>
    /// <param name="copySceneGroupId"></param>
    /// <param name="lv"></param>
    /// <returns></returns>
    public int GetCopySceneId(int copySceneGroupId, int lv)
    {
        CopySceneDataWrap data = GetCopySceneDataWrap(copySceneGroupId);
        if (data == null)
            return -1;
        return data.GetCopySceneId(lv);
    }  

    public static bool IsCopySceneCanFight(int copySceneId, bool tips = true)
    {
        // Returns false while the player data pool or its copy scene data is missing, and shows no
        // notice in that case.
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_CopySceneData == null)
            return false;
        return GameManager.PlayerDataPool.m_CopySceneData.CheckCopySceneCanFight(copySceneId, tips);
    }

    public static bool IsCopySceneGroupCanFight(int copySceneGroupId, bool tips = true)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_CopySceneData == null)
            return false;
        return GameManager.PlayerDataPool.m_CopySceneData.CheckCopySceneGroupCanFight(copySceneGroupId, tips);
    }
}
