/*
 * A slot-only version of the gift-use window. The quartz class comes from the gift table row for
 * the item, so the player picks only a slot. Init stores the item id, redraws the slot buttons,
 * and shows the class picture and recommended set text. OnClickCall confirms and then sends
 * CG_PANDORA_QUARTZ_GIFT_PAK without a class id.
 */
using UnityEngine;
using Games;
using Games.Table;

public class QuartzPosSelectWindow : MonoBehaviour
{
    public UITexture m_QuzIcon;
    public QuartzGiftSlotItem[] m_Item;
    public UILabel m_DescLabel;

    public static QuartzPosSelectWindow Instance;

    /// <summary>
    /// -1 means no slot has been chosen yet. OnClickCall rejects any value below 1.
    /// </summary>
    public int m_CurSelectSlot = -1;

    private int m_ItemID = 0;


    private void OnEnable()
    {
        Instance = this;
    }

    private void OnDisable()
    {
        Instance = null;
    }

    public void Init(int itemID)
    {
        m_ItemID = itemID;
        // The slots are redrawn before the table lookups, so they still appear when the gift or
        // class row is missing.
        Refresh();
        
        Tab_QuartzGift giftTable = TableManager.GetQuartzGiftByID(m_ItemID, 0) as Tab_QuartzGift;
        if (giftTable == null)
            return;

        Tab_QuartzClass classTable = TableManager.GetQuartzClassByID(giftTable.QuartzClassID, 0) as Tab_QuartzClass;
        if (classTable == null)
            return;

        AssetManager.SetTexture(m_QuzIcon, "Texture/T_StarSoul/" + classTable.Pic);
        m_DescLabel.text = QuartzTool.GetFormatSetAttr_Recomand(classTable);
    }

    void Refresh()
    {
        for (int i = 0; i < m_Item.Length; i++)
        {
            m_Item[i].Init(i + 1);
        }
    }

    //点击星位物品回调
    public void HandleOnSlotChoose(QuartzGiftSlotItem item)
    {
        m_CurSelectSlot = item.m_Slot;
        Refresh();
    }


    //点击召唤
    public void OnClickCall()
    {
        if (m_CurSelectSlot < 1)
        {
            Utils.CenterNotice(9987, false);
            return;
        }

        Tab_Item item = TableManager.GetItemByID(m_ItemID, 0) as Tab_Item;
        if (item == null)
            return;

        Tab_QuartzGift giftTable = TableManager.GetQuartzGiftByID(m_ItemID, 0) as Tab_QuartzGift;
        if (giftTable == null)
            return;
        
        // The message arguments are the use count, the item name, the use count again, and the
        // rare quartz name for the gift's own class and star.
        string showStrBox = StrDictionary.GetDicByID(9988, QuartzGiftChooseWindow.m_UseCount.ToString(), item.Name, QuartzGiftChooseWindow.m_UseCount.ToString(), QuartzTool.GetRareQuartzNameByClass(giftTable.QuartzClassID, giftTable.Star));

        MessageBoxController.OpenOKCancel(showStrBox, StrDictionary.GetDicByID(9989),
       () =>
       {
           // The packet gets only the item, slot and count. Its fields are read when OK is
           // pressed.
           CG_PANDORA_QUARTZ_GIFT_PAK data = new CG_PANDORA_QUARTZ_GIFT_PAK();
           data.data.itemID = QuartzGiftChooseWindow.m_ItemId;
           data.data.slotType = m_CurSelectSlot;
           data.data.useCount = QuartzGiftChooseWindow.m_UseCount;
           data.SendPacket();

           UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot);
       });
    }
}
