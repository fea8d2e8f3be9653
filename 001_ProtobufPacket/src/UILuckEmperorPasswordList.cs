/*
 * Lists one password choice per table key, taking the first row of each key's list and skipping
 * empty lists or null first rows. The choices go to a recycling ListWrapController through
 * OnItemInit. A click moves the highlight and remembers the row. OK sends
 * CG_LUCKEMPEROR_SETPASSWORD_PAK with that row's Id. Both OK and close hide the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class UILuckEmperorPasswordList : MonoBehaviour
{
    public ListWrapController m_ItemListWrap;


    private List<Tab_LuckEmperorPassword> showItemList = new List<Tab_LuckEmperorPassword>();
    private LuckEmperorPasswordItem m_curSelectItem;
    private Tab_LuckEmperorPassword m_currSelectTabData;

    void OnEnable()
    {
        // Rebuilt on every enable, so the list follows the table's current contents.
        showItemList.Clear();
        foreach (KeyValuePair<int, List<Tab_LuckEmperorPassword>> item in TableManager.GetLuckEmperorPassword())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            Tab_LuckEmperorPassword tabdata = item.Value[0];

            if (tabdata == null)
            {
                continue;
            }

            showItemList.Add(tabdata);
        }

        m_ItemListWrap.InitList(showItemList.Count, OnItemInit, true);
    }

    void OnItemInit(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= showItemList.Count)
        {
            return;
        }

        LuckEmperorPasswordItem theItem = item.GetComponent<LuckEmperorPasswordItem>();
        if (theItem == null)
        {
            return;
        }

        if (showItemList[index] == null)
        {
            return;
        }

        // The selection is matched by Id because the wrap reuses item objects, so a recycled item
        // is drawn selected only when its row is the chosen one.
        bool seleted = m_curSelectItem == null ? false : (showItemList[index].Id == m_curSelectItem.GetTabDataID());

        theItem.SetItemData(showItemList[index],seleted, OnItemClick);
    }

    void OnItemClick(LuckEmperorPasswordItem item)
    {
        if (item == null)
        {
            return;
        }

        // Un-highlights the previous item, so at most one item shows as selected.
        if (m_curSelectItem != null)
        {
            m_curSelectItem.ShowSelectOn(false);
        }

        m_curSelectItem = item;
        m_curSelectItem.ShowSelectOn(true);

        m_currSelectTabData = item.GetTabData();

    }

    public void OnCloseBtnClick()
    {
        gameObject.SetActive(false);
    }

    public void OnOkBtnClick()
    {
        // Selection fields are not reset in OnEnable, so a choice made earlier is still sent. With
        // nothing chosen, OK only closes the panel.
        if (m_currSelectTabData != null)
        {
            CG_LUCKEMPEROR_SETPASSWORD_PAK pak = new CG_LUCKEMPEROR_SETPASSWORD_PAK();

            pak.data.PasswordID = m_currSelectTabData.Id;

            pak.SendPacket();
        }
        gameObject.SetActive(false);
    }
}
