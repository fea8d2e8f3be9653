/*
 * Lists the battle help buff entries. On Start it flattens the table's grouped Tab_BattleHelpBuff
 * lists into ids, then gives the wrapping list one cell per id, each filled by
 * BattleHelpBuffItem.Init.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class BattleHelpController : MonoBehaviour
{
    public ListWrapController m_ListWrapController;

    List<int> m_BattleHelpIdList = new List<int>();

    Dictionary<int, List<Tab_BattleHelpBuff>> t_BattleHelpDic = new Dictionary<int, List<Tab_BattleHelpBuff>>();

    void Start()
    {
        Init();
    }

    private void Init()
    {
        GetBattleBuffItemFromTab();
        InitBuffItem();
    }

    public void InitBuffItem()
    {
        // With no ids the wrapping list is never initialised, so no rows appear.
        if (m_BattleHelpIdList == null || m_BattleHelpIdList.Count <= 0)
            return;

        m_ListWrapController.InitList(m_BattleHelpIdList.Count, UpdateBuffItem);
    }

    void UpdateBuffItem(GameObject item, int index)
    {
        if (item == null || index < 0 || index >= m_BattleHelpIdList.Count)
            return;

        BattleHelpBuffItem helpItem = item.GetComponentInChildren<BattleHelpBuffItem>();

        if (item == null || helpItem == null)
            return;
        helpItem.Init(m_BattleHelpIdList[index]);
    }

    List<int> GetBattleBuffItemFromTab()
    {
        // Ids are appended in the order the dictionary yields its groups, skipping null rows; the
        // list is not cleared first, so a second call adds them again.
        t_BattleHelpDic = TableManager.GetBattleHelpBuff();
        if (t_BattleHelpDic == null)
            return null;
        foreach (List<Tab_BattleHelpBuff> list in t_BattleHelpDic.Values)
        {
            foreach (Tab_BattleHelpBuff battleHelpBuff in list)
            {
                if (battleHelpBuff == null)
                    continue;
                m_BattleHelpIdList.Add(battleHelpBuff.Id);
            }
        }
        return m_BattleHelpIdList;
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.BattleHelpRoot);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.BattleHelpRoot);
    }
}
