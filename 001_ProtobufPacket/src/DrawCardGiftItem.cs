/*
 * Shows one gift. Name, icon, color sprite and price come from the gift table row and the item row
 * it names, and a countdown to the gift's refresh time updates once a second. When the countdown
 * ends, the item asks DrawCardGiftController to rebuild the list. OnClickItem hands the gift row
 * stored by SetData to the info panel.
 */
using UnityEngine;
using Games.Table;

public class DrawCardGiftItem : MonoBehaviour
{
    public UILabel Name;
    public UISprite Icon;
    public UISprite Xiyoudu;
    public UILabel Price1;
    public UILabel timeLb;

    public DrawCardGiftItemInfo itemInfo;

    private Tab_DrawCardGift tabShop;
    private Tab_Item _tabItem;

    private ProtobufPacket._JiSiGift m_gift;

    /// <summary>
    /// 数据填充
    /// </summary>
    /// <param name="gift">礼包数据</param>
    public void SetData(ProtobufPacket._JiSiGift gift)
    {
        // Stored before any check, so a null gift or a failed table lookup leaves the countdown of
        // the previous gift running.
        m_gift = gift;
        if (gift == null)
        {
            return;
        }
        tabShop = TableManager.GetDrawCardGiftByID(gift.JiSiShopID, 0);
        if (tabShop == null)
        {
            return;
        }

        _tabItem = TableManager.GetItemByID(tabShop.ItemId, 0);
        if (_tabItem == null)
        {
            return;
        }

        Name.text = _tabItem.Name;

        AssetManager.SetSprite(Icon, _tabItem.Atlas, _tabItem.Icon);

        Xiyoudu.spriteName = Games.Utils.GetColorIcon(_tabItem.Color);
        Price1.text = tabShop.Price.ToString();

        // Cancelling first keeps a reused item from running two countdowns at once.
        CancelInvoke("UpdateCountDownTime");
        InvokeRepeating("UpdateCountDownTime", 0f, 1f);
    }

    private void UpdateCountDownTime()
    {
        if (m_gift == null)
        {
            return;
        }

        System.DateTime nowTime = Games.Utils.GetServerDateTime();
        System.DateTime refreshTime = Games.Utils.GetServerAnsiDateTime(m_gift.RefreshTime);
        // Once the refresh time is reached, RefreshShop rebuilds the controller's list.
        if (nowTime >= refreshTime)
        {
            if (DrawCardGiftController.instance != null)
            {
                DrawCardGiftController.instance.RefreshShop();
            }
        }
        else
        {
            System.TimeSpan ts = refreshTime.Subtract(nowTime);
            // TrimStart removes leading zeros and colons, so 00:05:09 shows as 5:09 and 01:00:00
            // as 1:00:00.
            timeLb.text = StrDictionary.GetClientDictionaryString("#{9071}", ts.ToString().TrimStart(new char[] { '0', ':' }));
        }
    }

    /// <summary>
    /// 点击该Item
    /// </summary>
    public void OnClickItem()
    {
        //打开道具信息窗口
        itemInfo.SetData(tabShop);
    }
}
