/*
 * Collects the image-text help table entries whose Filter equals the requested type and feeds them
 * to a wrapping list. The list calls OnUpdateItem for each row to fill a BattleHelpBuffItem with
 * image, atlas and text. m_tabs is shared between Show and that callback, so it is rebuilt before
 * InitList is called.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class HelpGroupType_Imagetext : MonoBehaviour
{
    public ListWrapController m_listWrapScoll;

    List<Games.Table.Tab_HelpImagetext> m_tabs = new List<Games.Table.Tab_HelpImagetext>();
    int type = -1;

    /// <summary>
    /// [外部调用]根据图文类型显示该区域
    /// </summary>
    /// <param name="helpImagetextType"></param>
    public void Show(int helpImagetextType)
    {
        m_tabs.Clear();

        // Only the first entry of each table list is checked. Later entries in the same list are
        // never matched.
        foreach (List<Games.Table.Tab_HelpImagetext> tabs in Games.Table.TableManager.GetHelpImagetext().Values)
        {
            if (null == tabs || tabs.Count <= 0)
                continue;

            Games.Table.Tab_HelpImagetext tab = tabs[0];
            if (null != tab && tab.Filter == helpImagetextType)
            {
                m_tabs.Add(tab);
            }
        }

        m_listWrapScoll.InitList(m_tabs.Count, OnUpdateItem);
        m_listWrapScoll.UpdateAllItem();

        base.gameObject.SetActive(true);
    }

    private void OnUpdateItem(GameObject item, int index)
    {
        if (null == item)
            return;

        // Indices outside m_tabs and null rows are ignored, and such items keep whatever they
        // showed before.
        if (null == m_tabs || index < 0 || index >= m_tabs.Count || null == m_tabs[index])
            return;

        BattleHelpBuffItem itemtext = item.GetComponent<BattleHelpBuffItem>();
        if (null == itemtext)
            return;

        itemtext.Show(m_tabs[index].Image, m_tabs[index].Atlas, m_tabs[index].Text);
    }
}
