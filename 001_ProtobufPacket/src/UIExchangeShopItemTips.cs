/*
 * Pop-up for buying one exchange-shop item, filled from a ShopItemParam. It shows the item, then
 * either a gift's drop-preview contents or the item's tip text, and a price button. The plus and
 * minus buttons and the numeric keyboard change BuyNum between 1 and LeftNum, and the price is
 * redrawn after each change. Buying is handed to the OnBuyItemClick callback, and the window hides
 * only when that callback reports success.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;


public class UIExchangeShopItemTips : MonoBehaviour
{
    public delegate bool OnBuyItem(ShopItemParam itemParam);

    public OnBuyItem OnBuyItemClick;

    // 物品详情
    public DropPreviewItem m_Item;

    public UITable m_Table;

    // 礼包
    public GameObject m_GiftRoot;
    // 普通物品
    public GameObject m_CommonRoot;

    // 数量操作
    public GameObject m_NumOpRoot;
    public UILabel m_NumBuy;

    // 可选中物品
    public UIGrid m_GiftGrid;

    // 描述
    public UILabel m_CommonDesc;

    // 按钮组
    public UITable m_TableBtn;
    public UISprite m_BtnIcon;
    public UILabel m_BtnLb;

    public UISprite m_BgSprite;

    // 列表
    private List<DropPreviewItem> m_DropItems = new List<DropPreviewItem>();
    private ShopItemParam m_ItemParam = null;

    private void Awake()
    {
        // The drop-preview slots are gathered once in Awake and reused each time the window opens.
        m_GiftRoot.GetComponentsInChildren<DropPreviewItem>(m_DropItems);
    }
    private void OnDisable()
    {
        // Closes any numeric keyboard opened from this window so it does not stay on screen after
        // the window hides.
        if (DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }
    }
    public void Init(ShopItemParam ItemParam)
    {
        if (ItemParam == null)
        {
            return;
        }
        // The caller's object is kept by reference, so BuyNum changes made here are the ones the
        // buy callback later reads.
        this.m_ItemParam = ItemParam;
        this.gameObject.SetActive(true);
        UpdateUI();
    }
    /// <summary>
    /// 更新界面
    /// </summary>
    public void UpdateUI()
    {
        if (m_ItemParam == null)
        {
            return;
        }
        Tab_Item Data = TableManager.GetItemByID(m_ItemParam.ItemId, 0);

        if (Data == null)
        {
            return;
        }
        // 初始化物品
        m_Item.Refresh(m_ItemParam.ItemId, m_ItemParam.ItemNum);

        m_NumBuy.text = m_ItemParam.BuyNum.ToString();

        Tab_GiftItemPreview GiftData = TableManager.GetGiftItemPreviewByID(m_ItemParam.ItemId, 0);

        // An item counts as a gift when it has a preview row with a positive drop-preview id;
        // otherwise the plain description is shown.
        if (GiftData != null && GiftData.DropPreviewId > 0)
        {
            m_GiftRoot.gameObject.SetActive(true);
            m_CommonRoot.gameObject.SetActive(false);

            Tab_DropPreview DropPreviewData = TableManager.GetDropPreviewByID(GiftData.DropPreviewId, 0);
            for (int i = 0; i < m_DropItems.Count; ++i)
            {
                // Slots are filled by index; a negative entry, or a missing preview row, hides the
                // slot.
                if (DropPreviewData == null || DropPreviewData.GetDropPreviewbyIndex(i) < 0)
                {
                    m_DropItems[i].SetActive(false);
                    continue;
                }
                m_DropItems[i].SetActive(true);
                m_DropItems[i].Refresh(DropPreviewData.GetDropPreviewbyIndex(i), DropPreviewData.GetDropPreviewNumbyIndex(i));
            }
        }
        else
        {
            m_GiftRoot.gameObject.SetActive(false);
            m_CommonRoot.gameObject.SetActive(true);
            m_CommonDesc.text = Data.Tips;
        }

        // Quantity controls appear only when more than one can still be bought.
        m_NumOpRoot.SetActive(m_ItemParam.LeftNum > 1);
        // The layout is repositioned and the background anchors updated after the content changes,
        // so the frame fits the section now shown.
        m_Table.Reposition();
        m_BgSprite.UpdateAnchors();
        // 更新价格
        this.UpdatePrice();
    }
    public void UpdatePrice()
    {
        if (m_ItemParam == null)
        {
            return;
        }

        // With exactly one currency, the button shows its icon and the total, unit price times
        // quantity: a unit price of 20 with BuyNum 3 shows 60. Any other count of currencies hides
        // the icon and shows fixed dictionary text instead.
        if (m_ItemParam.PriceDic.Count == 1)
        {
            var enumer = m_ItemParam.PriceDic.GetEnumerator();
            if (enumer.MoveNext() == false)
            {
                return;
            }
            Games.GlobeDefine.ItemIconStr.SetItemIcon(m_BtnIcon, enumer.Current.Key);
            m_BtnLb.text = Games.Utils.GetPriceStr(enumer.Current.Key, enumer.Current.Value * m_ItemParam.BuyNum);
            m_NumBuy.text = m_ItemParam.BuyNum.ToString();
        }
        else
        {
            m_BtnIcon.gameObject.SetActive(false);
            m_BtnLb.text = StrDictionary.GetDicByID(7451);
            m_NumBuy.text = m_ItemParam.BuyNum.ToString();
        }

        m_TableBtn.Reposition();
    }

    /// <summary>
    /// 增加数量
    /// </summary>
    public void OnClickAdd()
    {
        if (m_ItemParam == null)
        {
            return;
        }

        // The quantity is capped at LeftNum and, in OnClickDec, kept at 1 or more; the price is
        // redrawn only when it actually changes.
        if (m_ItemParam.BuyNum < m_ItemParam.LeftNum)
        {
            m_ItemParam.BuyNum++;
            this.UpdatePrice();
        }

    }

    /// <summary>
    /// 减少数量
    /// </summary>
    public void OnClickDec()
    {
        if (m_ItemParam == null)
        {
            return;
        }
        if (m_ItemParam.BuyNum > 1)
        {
            m_ItemParam.BuyNum--;
            this.UpdatePrice();
        }
    }

    public void OnEditNumClick()
    {
        if (m_ItemParam == null)
        {
            return;
        }
        DigitalKeyboard.Show(m_ItemParam.LeftNum, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, ShowCountText, Vector3.zero, m_NumBuy);
    }

    private void ShowCountText(int num)
    {
        if (m_ItemParam == null)
        {
            return;
        }

        // Keyboard input is clamped to the range 1 to LeftNum: 0 becomes 1, and 99 with LeftNum 7
        // becomes 7.
        int Num = Mathf.Clamp(num, 1, m_ItemParam.LeftNum);
        if (m_ItemParam.BuyNum != Num)
        {
            m_ItemParam.BuyNum = Num;
            UpdatePrice();
        }
    }
    /// <summary>
    /// 点击购买
    /// </summary>
    public void OnClickBuy()
    {
        // With no callback set, the buy button does nothing and the window stays open.
        if (OnBuyItemClick == null)
        {
            return;
        }

        if (OnBuyItemClick(m_ItemParam) == false)
        {
            return;
        }

        OnClickClose();
    }

    public void OnClickClose()
    {
        this.gameObject.SetActive(false);
    }
}
