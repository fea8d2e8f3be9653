/*
 * Purchase dialog for fine food, opened through UIManager and kept reachable through the static
 * Instance. Show passes the item id, and OnOpenBuyRoot stores it and calls Init, which fills the
 * item display and loads the unit price and starting count from the gift-item table. The arrows,
 * typed input and digital keyboard change m_Count, which never goes below 1 there, and UpdatePrice
 * shows count × price. Buying checks that feeding is open, asks for confirmation with the total,
 * then sends the buy packet and closes.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;
using Games.GlobeDefine;

public class HouseFineFoodBuy : MonoBehaviour
{
    public static HouseFineFoodBuy Instance
    {
        get
        {
            return _Ins;
        }
    }

    /// <summary>
    /// Set in Awake; OnOpenBuyRoot depends on it already being set when the UI open callback runs.
    /// </summary>
    private static HouseFineFoodBuy _Ins;

    private int m_ItemId = -1;
    private int m_Price = -1;
    private int m_Count = 1;

    public UILabel m_GiftName;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UILabel m_Desc;
    public UILabel m_CurNum;
    public UILabel m_TotalMoney;

    private void Awake()
    {
        _Ins = this;
    }

    private void Destroy()
    {
        _Ins = null;
    }

    public static void Show(int nItemId)
    {
        UIManager.ShowUI(UIInfo.YardFineFoodBuy, OnOpenBuyRoot, nItemId);
    }

    public void Close()
    {
        if (_Ins != null &&
            DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
        UIManager.CloseUI(UIInfo.YardFineFoodBuy);
    }


    private static void OnOpenBuyRoot(bool bSuccess, object param)
    {
        // param is cast to int, so Show must be called with an int item id.
        if (!bSuccess || param == null)
        {
            return;
        }
        if (_Ins != null)
        {
            _Ins.m_ItemId = (int)param;
            _Ins.Init();
        }
    }

    public void Init()
    {
        Tab_Item tabItem = TableManager.GetItemByID(m_ItemId, 0);
        if (tabItem == null)
        {
            return;
        }
        m_GiftName.text = tabItem.Name;
        AssetManager.SetSprite(m_Icon, tabItem.Atlas, tabItem.Icon);
        m_Quality.spriteName = Utils.GetColorIcon(tabItem.Color);
        m_Desc.text = tabItem.Tips;

        // Without a gift-item row, the price stays -1 and the count stays 1, and UpdatePrice is
        // not called.
        Tab_CardIntimacyGiftItem tabGiftItem = GetTabGiftItem();
        if (tabGiftItem == null)
        {
            return;
        }
        m_Price = tabGiftItem.Price;
        m_Count = tabGiftItem.Count; 

        UpdatePrice();
    }

    Tab_CardIntimacyGiftItem GetTabGiftItem()
    {
        return TableManager.GetCardIntimacyGiftItemByID(m_ItemId, 0);
    }

    void UpdatePrice()
    {
        m_CurNum.text = m_Count.ToString();
        // Example: price 20 and count 3 show a total of 60, formatted by GetPriceStr with 644.
        m_TotalMoney.text = Utils.GetPriceStr(644, m_Price * m_Count);
    }

    public void OnRightClick()
    {
        ++m_Count;
        UpdatePrice();
    }

    public void OnLeftClick()
    {
        // The decrement stops at 1; the increment has no upper bound.
        --m_Count;
        if (m_Count < 1)
        {
            m_Count = 1;
        }
        UpdatePrice();
    }

    public void OnInputCommit(int num)
    {
        // Input of 0 or below becomes 1.
        if (num <= 1)
        {
            num = 1;
        }
        m_Count = num;
        UpdatePrice();
    }

    public void OnEditNumClick()
    {
        DigitalKeyboard.Show(99, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnInputCommit, Vector3.zero, m_CurNum);
    }

    public void OnBuyClick()
    {
        // When feeding is not open, the click does nothing and leaves the keyboard open.
        bool isOpen = GameManager.PlayerDataPool.FeedRabbitUserData.IsOpen();
        if (!isOpen)
        {
            return;
        }
        if (DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
        if (m_Count <= 0)
        {
            return;
        }
        // A total of 0 or below, including the -1 price left by a failed Init, stops the purchase.
        int total = m_Price * m_Count;
        if (total <= 0)
        {
            return;
        }
        RechargeTipContorller.ShowTips(RechargeTipType.YardFineFood, m_ItemId, total, false, () =>
        {
            CG_YARD_YARD_BUYFOOD_PAK packet = new CG_YARD_YARD_BUYFOOD_PAK();
            // The packet sends the count, not the total; the total is used only in the
            // confirmation.
            packet.data.ItemId = m_ItemId;
            packet.data.Count = m_Count;
            packet.SendPacket();
            Close();
        },true,true);
    }
}
