/*
 * Drives the use of a gift item whose item-table ClassID is 17. The static m_ItemId, m_ItemGuid
 * and m_UseCount hold the pending item between openings, with -1 and ulong.MaxValue meaning none.
 * Show or TryShow opens the UI, whose show callback opens the count box. DelOpenChooseWindow then
 * checks bag space and either sends a plain item-use packet when no quartz gift row exists, or
 * shows one of three select panels based on UseType. TryShow runs when the quartz get windows are
 * destroyed, so a cached item is offered again while copies remain.
 */
using UnityEngine;
using Games.Table;

public class QuartzGiftChooseWindow : MonoBehaviour {

    public static QuartzGiftChooseWindow Instance
    {
        get
        {
            return _Ins;
        }
    }

    static QuartzGiftChooseWindow _Ins;

    public GameObject m_DetailObj;

    public QuartzGiftNumChooseWindow m_MsgBox;

    public QuartzGiftClassSelectWindow m_ChooseClass;

    public QuartzPosSelectWindow m_ChoosePos;

    public QuartzPosClassSelectWindow m_ChoosePosClass;

    public static int m_ItemId = -1;
    public static int m_UseCount = 1;
    public static ulong m_ItemGuid = ulong.MaxValue;

    public static void TryShow()
    {
        // Nothing is pending.
        if( m_ItemId == -1 || m_ItemGuid == ulong.MaxValue)
        {
            return;
        }

        int iItemCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_ItemId);

        // Runs only while the gift preview is closed; otherwise the item stays cached until the
        // preview's OnDestroy calls this again.
        if( null == QuartzGiftGetController._Ins)
        {
            if (iItemCount >= 1)
            {
                Tab_Item pTable = TableManager.GetItemByID(m_ItemId, 0);

                // A missing or non-17 item clears the pending state instead of opening.
                if (null == pTable || pTable.ClassID != 17)
                {
                    m_ItemId = -1;
                    m_ItemGuid = ulong.MaxValue;
                    return;
                }
               

                UIManager.ShowUI(UIInfo.QuartzGiftChooseRoot,DelOnShowUI,null,UIStack.StackType.PushAndPop);
                m_UseCount = 1;
            }
            else
            {
                m_ItemId = -1;
                m_ItemGuid = ulong.MaxValue;
            }
        }
    }

    /// <summary>
    /// Returns true only when the UI opens. With onlyCache, a valid item stays pending for a later
    /// TryShow and false is returned.
    /// </summary>
    public static bool Show(int itemId, ulong itemGuid = ulong.MaxValue,bool onlyCache = false)
    {
        m_ItemId = itemId;
        m_ItemGuid = itemGuid;

        Tab_Item pTable = TableManager.GetItemByID(m_ItemId, 0);

        if (null == pTable || pTable.ClassID != 17)
        {
            m_ItemId = -1;
            m_ItemGuid = ulong.MaxValue;
            return false;
        }

        if( onlyCache )
        {
            return false;
        }

        UIManager.ShowUI(UIInfo.QuartzGiftChooseRoot, DelOnShowUI, null, UIStack.StackType.PushAndPop);
	    m_UseCount = 1;

        return true;
    }

    /// <summary>
    /// Show callback: it opens the count box only if the window instance exists by then.
    /// </summary>
    private static void DelOnShowUI(bool suc,object para)
    {
        DelOpenMyMessageBox();
    }

    public static void OnMessageBoxCancel()
    {
        Tab_Item pTable = TableManager.GetItemByID(m_ItemId, 0);

        if (null != pTable && pTable.ClassID == 17)
        {
            // Cancel marks the bag red for class 17 items, closes the window and clears the
            // pending item.
            GameManager.PlayerDataPool.IsBagRed = true;
        }

        UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot,false);

        m_ItemId = -1;
        m_ItemGuid = ulong.MaxValue;
    }

    static void DelOpenMyMessageBox()
    {
        if(_Ins != null)
        {
            _Ins.m_MsgBox.Show(m_ItemId);

            _Ins.m_DetailObj.SetActive(false);
        }
    }

    public void DelOpenChooseWindow()
    {
        // A full bag for m_UseCount quartz shows a notice and clears the pending item, but leaves
        // the window open.
        if(GameManager.PlayerDataPool.PlayerQuartzBag.IsFull(m_UseCount))
        {
            Games.Utils.CenterNotice(5733);
            m_ItemId = -1;
            m_ItemGuid = ulong.MaxValue;
            return;
        }

        Tab_QuartzGift pTable = TableManager.GetQuartzGiftByID(m_ItemId, 0);

        // Without a gift row, the item is used directly with its guid and chosen count.
        if( null == pTable )
        {
            CG_ITEM_USE_PAK pak = new CG_ITEM_USE_PAK();

            pak.data.itemguid = m_ItemGuid;
            pak.data.itemNum = m_UseCount;

            pak.SendPacket();

            UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot, false);

            return;
        }


        // UseType 1 shows class select, 2 position select and 3 position-and-class select; any
        // other value leaves the current panels as they are.
        switch(pTable.UseType)
        {
            case 1:
                ShowClassSelect();
                break;

            case 2:
                ShowPosSelect();
                break;
            case 3:
                ShowPosClassSelect();
                break;
            default:
                break;
        }


    }

	void Awake () 
    {
        _Ins = this;
        // Each new instance starts from a count of 1.
        m_UseCount = 1;
	}

    void OnDestroy()
    {
        _Ins = null;
    }

    void ShowClassSelect()
    {
        m_MsgBox.gameObject.SetActive(false);
        m_DetailObj.SetActive(true);

        m_ChooseClass.gameObject.SetActive(true);
        m_ChoosePos.gameObject.SetActive(false);
        m_ChoosePosClass.gameObject.SetActive(false);
    }

    void ShowPosSelect()
    {
        m_MsgBox.gameObject.SetActive(false);
        m_DetailObj.SetActive(true);

        m_ChooseClass.gameObject.SetActive(false);
        m_ChoosePos.gameObject.SetActive(true);
        m_ChoosePosClass.gameObject.SetActive(false);

        // Only the position panel is handed the item id.
        m_ChoosePos.Init(m_ItemId);
    }

    void ShowPosClassSelect()
    {
        m_MsgBox.gameObject.SetActive(false);
        m_DetailObj.SetActive(true);

        m_ChooseClass.gameObject.SetActive(false);
        m_ChoosePos.gameObject.SetActive(false);
        m_ChoosePosClass.gameObject.SetActive(true);
    }

    /// <summary>
    /// After a popup closes, the count box reopens when more than one copy remains; with one or
    /// none, the window closes.
    /// </summary>
    public void HandleOnPoPClose()
    {
        int iCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(m_ItemId);
        if (iCount > 1)
        {
            DelOpenMyMessageBox();
        }
        else
        {
            UIManager.CloseUI(UIInfo.QuartzGiftChooseRoot, false);
        }
    }
}
