/*
 * Draws one exchange-shop commodity entry: the item, up to as many prices as there are money
 * slots, a tag, a purchase-limit label and a sold-out mark. It also handles a per-commodity
 * reminder toggle, saved in PlayerPreferenceData, which drives a red dot shown when the reminder
 * is on and ExchangeShopTool reports the item can be bought. Clicks report the stored commodity id
 * through the onClick delegate.
 */
using UnityEngine;
using Games.Table;

public class UIExchangeShopItem : MonoBehaviour
{
    public DropPreviewItem m_Item;
    public DropPreviewItem[] m_Money;
    public UILabel m_Limit;
    public UILabel m_TagType;
    public GameObject m_RedObj;

    public GameObject m_SoldOut;
	public UIToggle m_Toggle;

    private int m_nCommodityId;

    public delegate void OnItemClick(int nCommodityId);
    public OnItemClick onClick;

    public void Init(int nCommodityId)
    {
        // The id is stored before the table lookup, so clicks and toggle changes still report it
        // even when no row is found.
        m_nCommodityId = nCommodityId;
        var Data = TableManager.GetExchangeShopItemByID(nCommodityId, 0);
        if (Data == null)
        {
            return;
        }

        m_Item.Refresh(Data.ItemId, 0);


        string strTagType = Data.TagName.Trim();
        m_TagType.text = strTagType;
        // The tag is trimmed first, so a tag of only spaces hides the label.
        m_TagType.gameObject.SetActive(!string.IsNullOrEmpty(strTagType));

        for (int i = 0; i < m_Money.Length; ++i)
        {

            // This first pass only refreshes prices; the second loop below sets which money slots
            // end up visible.
            if (Data.GetMoneyTypebyIndex(i) > 0 && Data.GetMoneyNumbyIndex(i) >= 0 )
            {
                m_Money[i].Refresh(Data.GetMoneyTypebyIndex(i), Data.GetMoneyNumbyIndex(i),false,false, null);
            }
        }
		bool state = PlayerPreferenceData.IsExchangeShopTips(m_nCommodityId);
        m_Toggle.value = state;

        if (m_RedObj != null)
        {
            // The red dot needs both the saved reminder and a buyable item.
            m_RedObj.SetActive(state && ExchangeShopTool.CanBuy(m_nCommodityId));
        }

        m_Limit.gameObject.SetActive(true);
        int nBoughtNum = GameManager.PlayerDataPool.ExchangeShop.GetBoughtNum(nCommodityId); // 已购次数
        m_Limit.text = GetLimitTypeName(Data.ReFreshType,
            Data.BuyLimit, // 总购买次数
            nBoughtNum);

        // A negative limit means no cap and is never sold out. With a limit of 5 and 5 bought, the
        // entry shows sold out and hides its toggle.
        bool isOver = (Data.BuyLimit >= 0 && nBoughtNum >= Data.BuyLimit);
        m_SoldOut.SetActive(isOver);
        m_Toggle.gameObject.SetActive(!isOver);

        for (int i = 0; i < m_Money.Length; ++i)
        {
            // Slots past the table's money count, or with a negative type or a zero or negative
            // amount, are hidden. The rest are refreshed and keep their current active state.
            if (i >= Data.getMoneyTypeCount() || Data.GetMoneyTypebyIndex(i) < 0 || Data.GetMoneyNumbyIndex(i) <= 0)
            {
                m_Money[i].gameObject.SetActive(false);
                continue;
            }
            m_Money[i].Refresh(Data.GetMoneyTypebyIndex(i), Data.GetMoneyNumbyIndex(i),false, false, null);
            
        }
    }

    /// <summary>
    /// A private method with NGUI's OnClick name, so it is reached through the click message sent
    /// to this object.
    /// </summary>
    private void OnClick()
    {
        if (onClick != null)
        {
            onClick(m_nCommodityId);
        }        
    }

    /// <summary>
    /// 获取限购类型下的限购文字描述
    /// </summary>
    /// <param name="nLimitType"></param>
    /// <param name="nLimitNum"></param>
    /// <param name="nBoughtNum"></param>
    /// <returns></returns>
    public string GetLimitTypeName(int nLimitType, int nLimitNum, int nBoughtNum)
    {
        // The limit is checked before the type, so any negative limit shows the unlimited text
        // whatever the refresh type.
        if (nLimitNum < 0)
        {
            return StrDictionary.GetClientDictionaryString("#{9101}");  // 不限购
        }

        switch (nLimitType)
        {
            case 1: // 每天限购
                return StrDictionary.GetClientDictionaryString("#{8267}", nBoughtNum, nLimitNum);
            case 2: // 每周限购
                return StrDictionary.GetClientDictionaryString("#{8268}", nBoughtNum, nLimitNum);
            default: // 不限购
                return StrDictionary.GetClientDictionaryString("#{8269}", nBoughtNum, nLimitNum);
        }
    }


	public void OnToggleChanged()
	{
		if (m_Toggle == null)
		{
			return;
		}

		bool old = PlayerPreferenceData.IsExchangeShopTips(m_nCommodityId);
		// Events that do not change the stored value are ignored, so setting the toggle from Init
		// does not save again or fire the open-day event.
		if (m_Toggle.value == old)
		{
			return;
		}

		PlayerPreferenceData.SetExchangeShopTips(m_nCommodityId, m_Toggle.value);

		if (UIDelegate.OnUpdateExchangeShopOpenDay != null)
		{
			UIDelegate.OnUpdateExchangeShopOpenDay();
		}
        
        if (m_RedObj != null)
        {
            m_RedObj.SetActive(m_Toggle.value && ExchangeShopTool.CanBuy(m_nCommodityId));
        }

	}

}
