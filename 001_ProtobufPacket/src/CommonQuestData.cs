/*
 * Keeps the player's active common quests in sync with server packets and turns quest records plus
 * table rows into progress values and text. Update either replaces the whole list or merges
 * changes by quest id. GetQuest and the list helpers read from that list. The static helpers get
 * the required progress from the quest table row, through an index that depends on the quest's
 * class. They use it for a 0–1 fraction, a "progress/need" string and formatted tips.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;

public class CommonQuestData
{
    
    /// <summary>
    /// 正在接取的
    /// </summary>
    public List<_CommonQuest> activeQuests{get;set;}

    public CommonQuestData()
    {
        activeQuests = new List<_CommonQuest>();        
    }    

    public void Update(GC_SYNC_COMMON_QUEST packet)
    {
        // An init packet is a full snapshot; any other packet carries only changed or new quests.
        if (packet.isInit)
        {
            // 初始化时，全部新包状态覆盖
            activeQuests.Clear();
            activeQuests.AddRange(packet.quests);
        }
        else
        {
            // The copy lets matched quests be removed without touching the packet's own list.
            List<_CommonQuest> quests = new List<_CommonQuest>(packet.quests);
            for(int i = 0; i < activeQuests.Count; ++i)
            {
                for (int j = 0; j < quests.Count; ++j)
                {
                    // Matching is by quest id. The match replaces the entry in place, keeping its
                    // position, and is removed so the next outer pass skips it. For example,
                    // active [A, B] merged with [B', C] gives [A, B', C].
                    if (quests[j].quest.id == activeQuests[i].quest.id)
                    {
                        activeQuests[i] = quests[j];
                        quests.RemoveAt(j);
                        break;
                    }
                }
            }
            // Quests with no match in the active list are new and go to the end. No update ever
            // removes a quest except an init packet.
            foreach (_CommonQuest quest in quests)
            {
                activeQuests.Add(quest);
            }
        }
    }

    public _CommonQuest GetQuest(int id)
    {
        // This is a linear scan that returns the first entry with this id, or null.
        foreach (_CommonQuest quest in activeQuests)
        {
            if (quest.quest.id == id)
            {
                return quest;
            }
        }
        return null;
    }

    public bool HasQuest(int id)
    {
        return GetQuest(id) != null;
    }

    public List<_CommonQuest> GetCommonQuestList(Games.GlobeDefine.CommonQuestFinType questType)
    {
        List<_CommonQuest> ret = new List<_CommonQuest>();       
         foreach (_CommonQuest quest in activeQuests)
        {
            if (quest != null && quest.questType == (int)questType)
                ret.Add(quest);
        }
        return ret;
    }

    /// <summary>
    /// 当前任务需要进度
    /// </summary>
    /// <param name="questId"></param>
    /// <returns></returns>
    public static int GetQuestNeedProgress(int questId)
    {
        Games.Table.Tab_CommonQuest quest = Games.Table.TableManager.GetCommonQuestByID(questId, 0);
        if (quest == null)
            return -1;

        // The quest's class decides which need-parameter column holds the required count.
        int index = TutorialQuestTool.GetQuestNeedProgressIndex((Games.GlobeDefine.TutorialQuestClassId)quest.ClassId);

        // This evaluates to 1, so a quest with no need parameter needs a single completion.
        if (index == -2) // 无参数，表示只需要完成一次
            return Mathf.Clamp(1, 1, int.MaxValue);

        // An index outside the row's need-parameter range gives -1, which callers treat as "no
        // progress to show".
        if (index < 0 || index >= quest.getNeedParamCount())
            return -1;

        return quest.GetNeedParambyIndex(index);
    }

    public static float GetProgressPercent(_CommonQuest quest)
    {
        if (quest == null || quest.quest == null)
            return 0;

        // Completed or finished quests show as full no matter what their progress counter says.
        if (quest.quest.status == (int)Games.GlobeDefine.CommonQuestStatus.COMPLETED ||
            quest.quest.status == (int)Games.GlobeDefine.CommonQuestStatus.FINISHED)
            return 1;

        int needProgress = GetQuestNeedProgress(quest.quest.id);
        if (needProgress <= 0)
            return 0;
        // For example, progress 3 of 5 gives 0.6, and progress 7 of 5 is clamped to 1.
        return Mathf.Clamp((float)quest.quest.progress / (float)needProgress, 0, 1f);
    }

    public static string GetProgressText(_CommonQuest quest)
    {
        if (quest == null)
            return string.Empty;

        int needProgress = GetQuestNeedProgress(quest.quest.id);
        // An unknown quest or a need of 0 or less gives an empty string instead of a
        // "progress/need" text.
        if (needProgress <= 0)
            return string.Empty;
        return StrDictionary.GetDicByID(11260, quest.quest.progress, needProgress);
    }

    /// <summary>
    /// 获取任务提示
    /// </summary>
    /// <param name="quest"></param>
    /// <returns></returns>
    public static string GetQuestTips(_CommonQuest quest)
    {
        if (quest == null)
            return null;
        return GetQuestTips(quest.quest.id, quest.quest.progress);        
    }

    /// <summary>
    /// 获取任务提示
    /// </summary>
    /// <param name="questId"></param>
    /// <param name="progress"></param>
    /// <returns></returns>
    public static string GetQuestTips(int questId, int progress)
    {
        Games.Table.Tab_CommonQuest quest = Games.Table.TableManager.GetCommonQuestByID(questId, 0);
        if (quest == null)
            return null;
        if (string.IsNullOrEmpty(quest.QuestTips))
            return null;
        // The tip is formatted only when it has both placeholders, filled with current progress
        // and need; otherwise the raw text is returned.
        if (quest.QuestTips.Contains("{0}") && quest.QuestTips.Contains("{1}"))
        {
            int needProgress = GetQuestNeedProgress(questId);
            return string.Format(quest.QuestTips, progress, needProgress);
        }
        else
            return quest.QuestTips;
    }
}
