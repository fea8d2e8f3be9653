/*
 * Builds a scrolling list of subscription entries. Awake publishes the instance and calls Init,
 * which keeps the first table entry for each subscribe key whose PlatId matches the platform data.
 * InitList then sizes the list to that count. OnEnable and Refresh redraw every item, and
 * OnUpdateItem fills each one through SubscribeItem.Show.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.Table;

public class SubscribeController : MonoBehaviour
{
    public ListWrapController m_listWrap;

    List<Tab_Subscribe> m_tabs = new List<Tab_Subscribe>();
    public static SubscribeController Inst
    {
        get
        { 
            return m_Inst;
        }
    }

    static SubscribeController m_Inst = null;

    void Awake()
    {
        m_Inst = this;
        Init();
    }
    void OnEnable()
    {
        Refresh();
    }

    void OnDestroy()
    {
        m_Inst = null;
    }

    public void Refresh()
    {
        m_listWrap.UpdateAllItem();
    }

    public void Init()
    {
        // If platform data is missing, Init returns before InitList, so the list is never
        // initialised.
        if (PlatformHelper.RetData == null)
        {
            return;
        }

        if (Games.GlobeDefine.GlobeVar._GameConfig.m_IsOpenSubScribe)
        {
             Dictionary<int, List<Tab_Subscribe>> lst = TableManager.GetSubscribe();
            
            var iter = lst.GetEnumerator();
    
            while (iter.MoveNext())
            {
                // Only entry 0 of each key's list is checked; a key whose entry 0 is missing is
                // skipped.
                Tab_Subscribe subTab = TableManager.GetSubscribeByID(iter.Current.Key, 0);
                if (subTab == null)
                    continue;
                if (subTab.PlatId == PlatformHelper.RetData.platform)
                {
                    m_tabs.Add(subTab);
                }
            }
        }
        m_listWrap.InitList(m_tabs.Count, OnUpdateItem,true);
    }

    void OnUpdateItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
        // Indexes outside m_tabs are ignored, so a list that asks for more rows than there are
        // tabs shows nothing in them.
        if (index < 0 || index >= m_tabs.Count)
        {
            return;
        }

        SubscribeItem subscribeScript = item.GetComponent<SubscribeItem>();
        if (subscribeScript == null)
        {
            return;
        }

        subscribeScript.Show(m_tabs[index]);
    }

    //是否显示订阅
    public static bool IsShow()
    {
        return false;
    }
}
