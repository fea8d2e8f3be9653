/*
 * Shows the player's world boss history, newest first. On enable it copies the player data list,
 * sorts it and binds the wrap list, whose callback fills each row by index. HandleHistory repeats
 * this after new data arrives. OnDisable clears the copy and the static instance.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldBossHistoryWindow : MonoBehaviour 
{
    /// <summary>
    /// Set only while the window is enabled.
    /// </summary>
    private static WorldBossHistoryWindow m_Instance = null;
    public static WorldBossHistoryWindow Instance
    {
        get { return m_Instance; }
    }

    public ListWrapController m_HistoryWrap;
    private List<ProtobufPacket._WorldBossHistory> m_HistoryList = new List<ProtobufPacket._WorldBossHistory>();

    void OnEnable()
    {
        m_Instance = this;
        InitHistoryList();
    }

    void OnDisable()
    {
        m_Instance = null;
        m_HistoryList.Clear();
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    private void InitHistoryList()
    {
        m_HistoryList.Clear();
        m_HistoryList.AddRange(GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.HistoryList);
        // Sorts in descending HistoryTime, with null entries moved to the end. For example, times
        // 5, null and 9 become 9, 5, null.
        m_HistoryList.Sort(
            delegate(ProtobufPacket._WorldBossHistory a, ProtobufPacket._WorldBossHistory b)
            {
                if (a == null)
                {
                    if (b == null) return 0;
                    else return 1;
                }
                else if (b == null)
                {
                    return -1;
                }
                else
                {
                    if (a.HistoryTime > b.HistoryTime)
                        return -1;
                    else if (a.HistoryTime < b.HistoryTime)
                        return 1;
                    else
                        return 0;
                }
            }
            );
        m_HistoryWrap.InitList(m_HistoryList.Count, OnUpdateHistoryItem);
    }

    private void OnUpdateHistoryItem(GameObject item, int index)
    {
        if (item == null) return;
        // Indices outside the sorted copy are ignored.
        if (index < 0 || index >= m_HistoryList.Count) return;

        WorldBossHistoryItem info = item.GetComponent<WorldBossHistoryItem>();
        if (info == null) return;
        info.Init(m_HistoryList[index]);
    }

    public void HandleHistory()
    {
        // Re-copies and re-sorts from player data, so earlier rows are not kept.
        InitHistoryList();
    }
		
}
