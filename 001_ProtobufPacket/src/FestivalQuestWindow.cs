/*
 * Shows the player's festival-type common quests in a wrapped list, ordered so that actionable
 * quests come first. Each enable, award result or quest sync rebuilds the list from player data,
 * re-sorts it and reinitialises the wrap, so rows reflect the latest statuses. Instance is set
 * only while the window is enabled.
 */
using System.Collections.Generic;
using UnityEngine;

public class FestivalQuestWindow : MonoBehaviour
{
	private static FestivalQuestWindow m_Instance = null;
	public static FestivalQuestWindow Instance
	{
		get { return m_Instance; }
	}
    
    public ListWrapController m_QuestWrap;
    private List<ProtobufPacket._CommonQuest> m_CommonQuestList = new List<ProtobufPacket._CommonQuest>();
    
    void OnEnable()
    {
        m_Instance = this;
        InitQuest();
    }
    
    void OnDisable()
    {
        m_Instance = null;
        m_CommonQuestList.Clear();
    }
    
    void InitQuest()
    {
        m_CommonQuestList.Clear();
        m_CommonQuestList.AddRange(GameManager.PlayerDataPool.m_CommonQuestData.GetCommonQuestList(Games.GlobeDefine.CommonQuestFinType.CFT_Festival));
        m_CommonQuestList.Sort(QuestSort);
        m_QuestWrap.InitList(m_CommonQuestList.Count, OnUpdateQuestItem, true);
    }
    
    /// <summary>
    /// Comparison for List.Sort. Entries with a null quest sort after all others. Different
    /// statuses rank FINISH first, then GET, then NOT_ALLOW_GIVEUP or AWARD, then ALLOW_GIVEUP.
    /// Equal statuses order by ascending id.
    /// </summary>
    int QuestSort(ProtobufPacket._CommonQuest left, ProtobufPacket._CommonQuest right)
    {
        if (left == null || left.quest == null)
        {
            if (right == null || right.quest == null)
            {
                return 0;
            }
            return 1;
        }
        if (right == null || right.quest == null)
        {
            return -1;
        }
        // Example: two GET quests with ids 12 and 7 compare as 7 before 12.
        if(left.quest.status == right.quest.status)
        {
            if(left.quest.id < right.quest.id)
            {
                return -1;
            }
            else if(left.quest.id > right.quest.id)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        else
        {
            if (left.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
            {
                return -1;
            }
            else if (left.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_GET)
            {
                if (right.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else if (left.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_NOT_ALLOW_GIVEUP ||
                left.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_AWARD)
            {
                if (right.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH ||
                    right.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_GET)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else if (left.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_ALLOW_GIVEUP)
            {
                return 1;
            }
        }
        // A left status outside the listed ones falls through to here, leaving it unordered
        // against the right side.
        return 0;
    }
    
    /// <summary>
    /// Wrap callback: out-of-range indices, and rows lacking FestivalQuestItem, are skipped and
    /// keep their current content.
    /// </summary>
    void OnUpdateQuestItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        if (index < 0 || index >= m_CommonQuestList.Count)
        {
            return;
        }
        FestivalQuestItem itemComponent = item.GetComponent<FestivalQuestItem>();
        if (itemComponent == null)
        {
            return;
        }
        itemComponent.Init(m_CommonQuestList[index]);
    }
    
    /// <summary>
    /// Rebuilds rather than redraws, because a status change can move a quest to a new sorted
    /// position.
    /// </summary>
    public void HandleFestivalQuestAward()
    {
        InitQuest();
    }
    
    public void HandleCommonQuestSync()
    {
        InitQuest();
    }
}
