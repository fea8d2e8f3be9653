/*
 * A window for choosing both a quartz class and a slot before using a gift item. Start fills
 * m_QuartzClassList with every key of the quartz class table, selects the first class, and feeds
 * the list to the wrapping list of QuartzGiftSetItem rows. Those rows and the QuartzGiftSlotItem
 * buttons report clicks back through the static Instance, which is set only while this window is
 * enabled. OnClickCall checks both choices, builds a confirmation using QuartzGiftChooseWindow's
 * item id and use count, and on OK sends CG_PANDORA_QUARTZ_GIFT_PAK and closes the gift UI.
 */
using UnityEngine;
using Games;
using Games.Table;
using System.Collections.Generic;

public class QuartzPosClassSelectWindow : MonoBehaviour
{
    public ListWrapController m_Wrap;
    public QuartzGiftSlotItem[] m_Item;
    public UILabel m_SetDescLabel;
    public GameObject m_UpObj;
    public GameObject m_DownObj;    
    public UIScrollView m_ScrollView;

    List<int> m_QuartzClassList = new List<int>();

    public static QuartzPosClassSelectWindow Instance;
    public int m_CurSelectClass;

    public int m_CurSelectSlot;

    private void OnEnable()
    {
        Instance = this;
    }

    private void OnDisable()
    {
        Instance = null;
    }


    void Start()
    {
        var ie = TableManager.GetQuartzClass().GetEnumerator();
        while (ie.MoveNext())
        {
            m_QuartzClassList.Add(ie.Current.Key);
        }

        if (m_QuartzClassList.Count > 0)
            m_CurSelectClass = m_QuartzClassList[0];

        // Each visible row is filled by OnWrapScroll, which maps the row index to a class id in
        // m_QuartzClassList.
        m_Wrap.InitList(m_QuartzClassList.Count, new ListWrapController.OnUpdateItem(OnWrapScroll));
        Refresh();
        UpdateArrow();
        m_ScrollView.onDragFinished = new UIScrollView.OnDragNotification(UpdateArrow);

        m_SetDescLabel.text = QuartzTool.GetFormatSetAttr_Recomand(TableManager.GetQuartzClassByID(m_CurSelectClass, 0));
    }

    void OnWrapScroll(GameObject obj, int idx)
    {
        if (obj == null)
            return;

        if (idx < 0 || idx >= m_QuartzClassList.Count)
            return;

        QuartzGiftSetItem comp = obj.GetComponent<QuartzGiftSetItem>();
        if (comp != null)
        {
            comp.Refresh(m_QuartzClassList[idx]);
        }
    }


    void Refresh()
    {
        for (int i = 0; i < m_Item.Length; i++)
        {
            // Slots are numbered from 1, so the first button gets 1. Init also redraws that
            // button's highlight against m_CurSelectSlot.
            m_Item[i].Init(i + 1);
        }
    }

    //点击召唤师星位物品回调
    public void HandleOnSlotChoose(QuartzGiftSlotItem item)
    {
        m_CurSelectSlot = item.m_Slot;
        Refresh();
    }

    //选择item列表回调
    public void HandleOnItemClick(int classId)
    {
        m_CurSelectClass = classId;
        // Redraws every list row so the highlight follows the newly chosen class.
        m_Wrap.UpdateAllItem();
        m_SetDescLabel.text = QuartzTool.GetFormatSetAttr_Recomand(TableManager.GetQuartzClassByID(classId, 0));
    }

    /// <summary>
    /// Shows both arrows only while the list can scroll vertically. It then hides the down arrow if
    /// the row for the first class is visible, and the up arrow if the row for the last class is
    /// visible.
    /// </summary>
    void UpdateArrow()
    {
        if (m_ScrollView.panel == null)
            return;

        if (!m_ScrollView.canMoveVertically)
        {
            m_UpObj.SetActive(false);
            m_DownObj.SetActive(false);
            return;
        }
        else
        {
            m_UpObj.SetActive(true);
            m_DownObj.SetActive(true);
        }

        QuartzGiftSetItem[] itemlist = m_Wrap.GetComponentsInChildren<QuartzGiftSetItem>();
        for (int i = 0; i < itemlist.Length; i++)
        {
            if (itemlist[i] == null)
                continue;

            if (!m_ScrollView.panel.IsVisible(itemlist[i].transform.position))
                continue;

            if (itemlist[i].m_ClassID == m_QuartzClassList[0])
                m_DownObj.SetActive(false);

            if (itemlist[i].m_ClassID == m_QuartzClassList[m_QuartzClassList.Count - 1])
                m_UpObj.SetActive(false);
        }
    }
        

    public void OnClickCall()
    {
        // Ids below 1 mean nothing has been chosen. A missing slot and a missing class both show
        // notice 9987.
        if(m_CurSelectSlot < 1)
        {
            Utils.CenterNotice(9987, false);
            return;
        }

        if(m_CurSelectClass < 1)
        {
            Utils.CenterNotice(9987, false);
            return;
        }

        Tab_Item item = TableManager.GetItemByID(QuartzGiftChooseWindow.m_ItemId, 0) as Tab_Item;
        if (item == null)
            return;

        Tab_QuartzGift giftTable = TableManager.GetQuartzGiftByID(QuartzGiftChooseWindow.m_ItemId, 0) as Tab_QuartzGift;
        if (giftTable == null)
            return;

        // The message arguments are, in order: the use count, the item name, the use count again,
        // the rare quartz name for the chosen class at the gift's star, and the slot number.
        string showStrBox = StrDictionary.GetDicByID(9990, QuartzGiftChooseWindow.m_UseCount.ToString(), item.Name, QuartzGiftChooseWindow.m_UseCount.ToString(), QuartzTool.GetRareQuartzNameByClass(m_CurSelectClass, giftTable.Star), m_CurSelectSlot.ToString());

        MessageBoxController.OpenOKCancel(showStrBox, StrDictionary.GetDicByID(9989),
         () =>
         {
             // These fields are read when OK is pressed, not when the box opens, so they carry the
             // selection and the QuartzGiftChooseWindow statics as they are at that moment.
             CG_PANDORA_QUARTZ_GIFT_PAK data = new CG_PANDORA_QUARTZ_GIFT_PAK();
             data.data.itemID = QuartzGiftChooseWindow.m_ItemId;
             data.data.quartzClassID = m_CurSelectClass;
             data.data.slotType = m_CurSelectSlot;
             data.data.useCount = QuartzGiftChooseWindow.m_UseCount;
             data.SendPacket();

             UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot);
         });
    }
}
