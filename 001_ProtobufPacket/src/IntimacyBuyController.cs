/*
 * Shows a purchase panel for one intimacy gift item, lets the player pick a quantity and sends a
 * buy packet. Show opens the UI with the item id as its parameter. The open callback stores the id
 * on the live instance, and Init fills the name, icon, quality and description from the item table
 * and the price data from the gift table. The quantity buttons, keyboard input, price display and
 * buy button all call IsDisCountCell, which refreshes the remaining discounted quota before each
 * price or cap decision.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games;

public class IntimacyBuyController : MonoBehaviour
{
    public UILabel m_GiftName;
    public UISprite m_Icon;
    public UISprite m_Quality;
    public UILabel m_Desc;
    public UILabel m_CurNum;
    public UILabel m_TotalMoney;

    public UILabel m_Num_New;
    public UILabel m_PreTotalMonent;

    /// <summary>
    /// Set in Awake; the static open callback reaches the panel only through it and does nothing
    /// while it is null.
    /// </summary>
    static IntimacyBuyController _Ins;
    public static IntimacyBuyController Instance
    {
        get
        {
            return _Ins;
        }
    }

    private int m_ItemId = -1;
    private int m_Price = -1;
    private int m_Count = 1;

    /// <summary>
    /// m_BuyDisCount and m_DisCountRes are rewritten by every IsDisCountCell call; m_DisCountCell
    /// is the quota read from the gift table.
    /// </summary>
    private int m_BuyDisCount = -1;
    private int m_DisCountCell = -1;
    private int m_DisCountRes = -1;

    /// <summary>
    /// Discount rate in tenths, applied as m_Price * m_PreDisCount * 0.1.
    /// </summary>
    private int m_PreDisCount = -1;

    void Awake()
    {
        _Ins = this;
    }

    void Destroy()
    {
        _Ins = null;
    }

    public static void Show(int nItemId)
    {
        UIManager.ShowUI(UIInfo.IntimacyBuyRoot, OnOpenIntimacyBuyRoot, (int)nItemId);
    }

    public void Close()
    {
        if (_Ins != null && DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
        UIManager.CloseUI(UIInfo.IntimacyBuyRoot);
    }

    static void OnOpenIntimacyBuyRoot(bool bSuccess, object param)
    {
        if (bSuccess == false || param == null)
            return;

        if (_Ins != null)
        {
            // param is the item id boxed by Show; the cast throws if anything else arrives.
            _Ins.m_ItemId = (int)param;
            _Ins.Init();
        }
    }

    public void Init()
    {
        Games.Table.Tab_Item itemdata = Games.Table.TableManager.GetItemByID(m_ItemId, 0);
        if (itemdata == null)
            return;

        m_GiftName.text = itemdata.Name;
        AssetManager.SetSprite(m_Icon, itemdata.Atlas, itemdata.Icon);
        m_Quality.spriteName = Utils.GetColorIcon(itemdata.Color);
        m_Desc.text = itemdata.Tips;

        Games.Table.Tab_CardIntimacyGiftItem giftItem = GetTabGiftItem();
        if (giftItem == null)
            return;

        m_Price = giftItem.Price;
        // The starting quantity comes from the gift table, not from the field's initial 1.
        m_Count = giftItem.Count;

        m_DisCountCell = giftItem.DislCountCell;

        m_PreDisCount = giftItem.PreDisCount;

        UpdatePrice();
    }

    Games.Table.Tab_CardIntimacyGiftItem GetTabGiftItem()
    {
        return Games.Table.TableManager.GetCardIntimacyGiftItemByID(m_ItemId, 0);
    }

    void UpdatePrice()
    {
        m_CurNum.text = m_Count.ToString();

        m_TotalMoney.gameObject.SetActive(!IsDisCountCell());
        m_Num_New.gameObject.SetActive(IsDisCountCell());
        // With quota left, m_Num_New shows the full total and m_PreTotalMonent the discounted one;
        // e.g. price 100, m_PreDisCount 8 and count 3 give 300 and (int)(80 * 3) = 240.
        if (IsDisCountCell())
        {
            m_Num_New.text = Utils.GetPriceStr(644, m_Price * m_Count);
            float preDis = m_Price * m_PreDisCount * 0.1f;
            m_PreTotalMonent.text = Utils.GetPriceStr(644, (int)(preDis * m_Count));

        }
        else
        {
            m_TotalMoney.text = Utils.GetPriceStr(644, m_Price * m_Count);
        }
    }

    public void OnRightClick()
    {
        m_Count += 1;
        // IsDisCountCell runs first in the condition, so m_DisCountRes is fresh when used as the
        // cap; e.g. quota 5 with 2 bought caps the count at 3. Without a discount there is no
        // upper cap here.
        if (IsDisCountCell() && m_Count > m_DisCountRes)
        {
            m_Count = m_DisCountRes;
        }

        UpdatePrice();
    }

    public void OnLeftClick()
    {
        m_Count -= 1;
        if (m_Count < 1)
        {
            m_Count = 1;
        }

        UpdatePrice();
    }


    /// <summary>
    /// True only when the bought count is non-negative and smaller than the quota; it also stores
    /// both the bought count and the remaining quota for the callers.
    /// </summary>
    bool IsDisCountCell()
    {
        m_BuyDisCount = Intimacy.GetDisCountListGiftItem(m_ItemId);
        if (m_BuyDisCount < 0)
        {
            return false;
        }

        m_DisCountRes = m_DisCountCell - m_BuyDisCount;
        if (m_DisCountRes > 0)
        {
            return true;
        }
        return false;
    }

    public void OnInputCommit(int num)
    {
        // Values of 1 or less become 1; no upper clamp is applied here, only the maximum the
        // keyboard is opened with in OnEditNumClick.
        if (num <= 1)
        {
            num = 1;
        }
        m_Count = num;
        UpdatePrice();
    }

    public void OnEditNumClick()
    {
        if (IsDisCountCell())
        {
            // The keyboard maximum is the remaining discounted quota, otherwise 99.
            DigitalKeyboard.Show(m_DisCountRes, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnInputCommit, Vector3.zero, m_CurNum);
        }
        else
        {
            DigitalKeyboard.Show(99, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnInputCommit, Vector3.zero, m_CurNum);
        }
    }

    public void OnBuyClick()
    {
        if (!GlobeVar._GameConfig.m_IsIntimacyOpen)
        {
            Utils.CenterNotice("#{7047}");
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
        int price = -1;
        // Same price rule as UpdatePrice, so the total charged matches the discounted total shown.
        if (IsDisCountCell())
        {
            float preDis = m_Price * m_PreDisCount * 0.1f;
            price = (int)(preDis * m_Count);
        }
        else
        {
            price = m_Price * m_Count;
        }

        // A non-positive total, e.g. from m_Price still at its initial -1, stops the purchase.
        if (price <= 0)
        {
            return;
        }
        
        // The packet is sent only from the confirmation callback, which reads m_ItemId and m_Count
        // at that moment and then closes the panel.
        RechargeTipContorller.ShowTips(RechargeTipType.Intimacy, m_ItemId, price, false, () => {
            CG_CARD_INTIMACY_BUYGIFT_PAK packet = new CG_CARD_INTIMACY_BUYGIFT_PAK();
            packet.data.ItemId = m_ItemId;
            packet.data.Count = m_Count;
            packet.SendPacket();
            Close();
        }, true, true);
    }
}
