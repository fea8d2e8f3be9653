/*
 * Lets the player pick one augur filter for the draw-card room list. Show fills a scrolling list
 * with two fixed rows plus each augur whose first table row has FunctionId 1, and items report
 * clicks to HandleSearchItemChoose. OnOKClick forwards the chosen id to DrawCardRoomListWindow.
 * The chosen id is reset to -1 whenever the object is disabled, so closing by OK or Cancel forgets
 * it.
 */
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using Engine.Utility;
using System;

public class DrawCardAugurSearchWindow : MonoBehaviour
{
    public ListWrapController m_AugurListWrap = null;

    /// <summary>
    /// Sentinel ids for the two fixed rows; both differ from -1, which means nothing is chosen.
    /// </summary>
    public const int AllRoomId = -999;
    public const int NoAugurRoomId = -998;

    private List<int> m_AugurIdList = new List<int>();
    private int m_ChooseAugurId = -1;

    private static DrawCardAugurSearchWindow m_Instance = null;
    public static DrawCardAugurSearchWindow Instance
    {
        get { return m_Instance; }
    }

    /// <summary>
    /// Instance is set only while the object is active, so other windows see null once it is
    /// hidden.
    /// </summary>
    private void OnEnable()
    {
        m_Instance = this;
    }

    private void OnDisable()
    {
        m_Instance = null;

        m_AugurIdList.Clear();
        m_ChooseAugurId = -1;
    }

    public void Show(int nDefaultAugurId = -1)
    {
        // Activation comes first so that OnEnable registers Instance before the default choice is
        // stored.
        gameObject.SetActive(true);

        m_ChooseAugurId = nDefaultAugurId;

        m_AugurIdList.Clear();
        foreach (var pair in TableManager.GetAugur())
        {
            if (pair.Value == null || pair.Value.Count < 1)
            {
                continue;
            }

            Tab_Augur tabAugur = pair.Value[0];
            if (tabAugur == null)
            {
                continue;
            }

            if (tabAugur.FunctionId != 1)
            {
                continue;
            }

            m_AugurIdList.Add(tabAugur.Id);
        }

        // Two extra rows come before the augurs: with 3 augurs the list has 5 rows, and row 4
        // shows m_AugurIdList[2].
        m_AugurListWrap.InitList(m_AugurIdList.Count + 2, OnUpdateAugurSearchItem, true);
    }

    private void OnUpdateAugurSearchItem(GameObject item, int index)
    {
        if (item == null || index < 0)
        {
            return;
        }

        DrawCardAugurSearchItem searchItem = item.GetComponent<DrawCardAugurSearchItem>();
        if (searchItem == null)
        {
            return;
        }

        if (index == 0)
        {
            searchItem.InitAllRoom(m_ChooseAugurId == AllRoomId);
        }
        else if (index == 1)
        {
            searchItem.InitNoAugur(m_ChooseAugurId == NoAugurRoomId);
        }
        else
        {
            int configId = index - 2;
            if (configId < 0 || configId >= m_AugurIdList.Count)
            {
                return;
            }

            searchItem.Init(m_AugurIdList[configId], m_ChooseAugurId == m_AugurIdList[configId]);
        }
    }

    /// <summary>
    /// Only item objects currently active under the wrap are refreshed here; rows built later take
    /// their highlight from m_ChooseAugurId in OnUpdateAugurSearchItem.
    /// </summary>
    public void HandleSearchItemChoose(int nAugurId)
    {
        m_ChooseAugurId = nAugurId;

        // 更新item选中状态
        DrawCardAugurSearchItem[] allItem = m_AugurListWrap.GetComponentsInChildren<DrawCardAugurSearchItem>();
        for (int i = 0; i < allItem.Length; ++i)
        {
            allItem[i].UpdateChoose(allItem[i].AugurId == nAugurId);
        }
    }

    public void OnOKClick()
    {
        // OK does nothing until a row is chosen.
        if (m_ChooseAugurId == -1)
        {
            return;
        }

        // 跳转到占卜页面进行查找
        if (DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.HandleAugurSearchOKClick(m_ChooseAugurId);
        }

        gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
