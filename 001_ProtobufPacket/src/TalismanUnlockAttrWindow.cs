/*
 * Each time the window is enabled, lists every talisman unlock bonus in a wrapped list, using the
 * first row of each unlock table group. The wrapper calls OnUpdateAttrItem for each item, which
 * initialises it from the stored unlock id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Games.Table;
using Games.LogicObj;

// 属性加成界面
public class TalismanUnlockAttrWindow : MonoBehaviour
{
    public ListWrapController m_AttrListWrap;       // 属性列表

    private List<int> m_UnlockAttrList = new List<int>();

    void OnEnable()
    {
        this.gameObject.SetActive(true);

        m_UnlockAttrList.Clear();
        foreach (var unlockSet in TableManager.GetTalismanUnlock())
        {
            if (unlockSet.Value == null)
                continue;
            if (unlockSet.Value.Count < 1)
                continue;
            Tab_TalismanUnlock unlock = unlockSet.Value[0];
            if (unlock == null)
                continue;
            m_UnlockAttrList.Add(unlock.Id);

        }

        m_AttrListWrap.InitList(m_UnlockAttrList.Count, OnUpdateAttrItem, true);
    }

    void OnDisable()
    {
        // The id list is rebuilt on every enable, so it is emptied when the window hides.
        m_UnlockAttrList.Clear();
    }

    private void OnUpdateAttrItem(GameObject item, int index)
    {
        if (item == null)
            return;

        // Out-of-range indexes leave the item untouched.
        if (index < 0 || index >= m_UnlockAttrList.Count)
            return;

        TalismanUnlockAttrItem talismanAttrItem = item.GetComponent<TalismanUnlockAttrItem>();
        if (talismanAttrItem == null)
            return;

        talismanAttrItem.Init(m_UnlockAttrList[index]);
    }
    
    public void OnCloseClick()
    {
        this.gameObject.SetActive(false);
    }
}
