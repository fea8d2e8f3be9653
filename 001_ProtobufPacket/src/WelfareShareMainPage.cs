/*
 * Main list page of the welfare-share activity. Awake takes the first config of each table group
 * and sizes the wrapped list with them, and OnUpdateItem binds each visible row to its entry id
 * through WelfareShareItem.Show. On enable, the bubble text is chosen from the entries' stages and
 * all rows are refreshed, and Show writes the configured begin and end dates before activating the
 * page.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.GlobeDefine;

using System;

public class WelfareShareMainPage : MonoBehaviour
{
    #region Var
    public ListWrapController m_listWrapScoll;

    public UILabel lbBubble;
    public UILabel lbTime;

    private List<Tab_WelfareShare> m_tabs = new List<Tab_WelfareShare>();
    #endregion
    #region MonoBehaviour
    void Awake()
    {
        // Entries keep the dictionary's enumeration order, and empty groups are skipped, so list
        // index maps straight into m_tabs.
        Dictionary<int, List<Tab_WelfareShare>> configs = TableManager.GetWelfareShare();
        foreach (KeyValuePair<int, List<Tab_WelfareShare>> kvp in configs)
        {
            List<Tab_WelfareShare> listConfigs = kvp.Value;
            if (null == listConfigs || listConfigs.Count <= 0)
            {
                continue;
            }
            m_tabs.Add(listConfigs[0]);           
        }
        m_listWrapScoll.InitList(m_tabs.Count, OnUpdateItem, false);
    }

    void OnEnable()
    {
        lbBubble.text = StrDictionary.GetDicByID(10601);
        foreach (var tab in m_tabs)
        {
            int id = tab.Id;
            ProtobufPacket._WelfareShareData.Stage status = WelfareShareData.Inst.GetItemStatus(id);
            // The bubble switches to message 10600 as soon as any entry is still below
            // ToGetReward; otherwise 10601 stays.
            if (status < ProtobufPacket._WelfareShareData.Stage.ToGetReward)
            {
                lbBubble.text = StrDictionary.GetDicByID(10600);
                break;
            }
        }
        Refresh();
    }

    #endregion
    #region BUtton
    public void Show()
    {
        DateTime beginTime = Games.Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_WelfareShareBeginTime);
        DateTime endTime = Games.Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_WelfareShareEndTime);
        lbTime.text = StrDictionary.GetDicByID(10708, beginTime.Year, beginTime.Month, beginTime.Day, endTime.Year, endTime.Month, endTime.Day);
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
    #endregion
    #region LogicFunction
    public void Refresh()
    {
        // Without ActivityRootController nothing is refreshed, not even the rows.
        if (ActivityRootController.Instance == null)
        {
            return;
        }
        ActivityRootController.Instance.UpdateFundPoint();
        m_listWrapScoll.UpdateAllItem();
    }

    void OnUpdateItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        // Indexes outside the entry list and null entries are ignored.
        if (m_tabs == null || index < 0 || index >= m_tabs.Count || m_tabs[index] == null)
        {
            return;
        }

        WelfareShareItem page = item.GetComponent<WelfareShareItem>();
        if (page == null)
        {
            return;
        }

        page.Show(m_tabs[index].Id);
    }
    #endregion

}
