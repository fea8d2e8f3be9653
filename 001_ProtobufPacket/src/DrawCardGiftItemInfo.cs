/*
 * Fills a gift purchase panel from one Tab_DrawCardGift row. It looks up the gift's item for the
 * name, icon, color sprite and price, then uses the drop preview row to fill each slot of itemAry.
 * OnClickBy opens the recharge tip for the stored row, and the tip's callback sends a buy request
 * carrying the row's Id. SetData must run first, because OnClickBy does nothing while tabShop is
 * null.
 */
using UnityEngine;
using Games.Table;
using LibMilSpecGame;

public class DrawCardGiftItemInfo : MonoBehaviour
{
    public GameObject winRoot;

    public UILabel Name;

    public UISprite Icon;

    public UISprite Xiyoudu;

    public UILabel Price1;

    public DrawCardGiftItemInfoItem[] itemAry;

    Tab_DrawCardGift tabShop=null;
    Tab_Item _tabItem = null;
    public void SetData(Tab_DrawCardGift tabShop)
    {
        // tabShop is stored before the null check, so a null argument also clears it and turns
        // OnClickBy into a no-op.
        this.tabShop = tabShop;
        if (null == tabShop)
            return;
        _tabItem = TableManager.GetItemByID(tabShop.ItemId, 0);
        // If no item row is found, the panel keeps whatever active state and contents it already
        // had.
        if (null == _tabItem)
            return;
        winRoot.SetActive(true);
        Name.text = _tabItem.Name;
        AssetManager.SetSprite(Icon, _tabItem.Atlas, _tabItem.Icon);
        Xiyoudu.spriteName = Games.Utils.GetColorIcon(_tabItem.Color);
        Price1.text = Games.Utils.GetPriceStr(644, tabShop.Price);

        Tab_DropPreview dropPreviewInfo = TableManager.GetDropPreviewByID(tabShop.DropPreviewId, 0);
        // Returning here leaves the header filled but the itemAry slots as an earlier call left
        // them.
        if (null == dropPreviewInfo)
            return;
        for (int i = 0; i < itemAry.Length; i++)
        {
            // Slot i shows preview entry i, and any slot whose item row is not found is hidden.
            Tab_Item itemInfo = TableManager.GetItemByID(dropPreviewInfo.GetDropPreviewbyIndex(i), 0);
            if (null == itemInfo)
            {
                itemAry[i].itemRoot.SetActive(false);
                continue;
            }
            itemAry[i].itemRoot.SetActive(true);
            itemAry[i].Name.text = StrDictionary.GetClientDictionaryString("#{8529}", itemInfo.Name, dropPreviewInfo.GetDropPreviewNumbyIndex(i));
            AssetManager.SetSprite(itemAry[i].Icon, itemInfo.Atlas, itemInfo.Icon);
            itemAry[i].Xiyoudu.spriteName = Games.Utils.GetColorIcon(itemInfo.Color);
        }
    }

    public void OnClickBy()
    {
        if (null == tabShop)
            return;
        // The buy packet is built only inside the callback given to ShowTips. The last argument is
        // true only when a current scene exists and it is not IsJiSi.
        RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.Shop, tabShop.ItemId, tabShop.Price, false, () =>
        {
            CG_BUY_JISIGIFT_REQ_PAK data = new CG_BUY_JISIGIFT_REQ_PAK();
            data.data.JiSiShopID = tabShop.Id;
            data.SendPacket();
        }, true, GameManager.CurScene != null && !GameManager.CurScene.IsJiSi());
        // The panel hides right after the tip opens, without waiting for the callback.
        winRoot.SetActive(false);
    }

    public void OnClickClose()
    {
        winRoot.SetActive(false);
    }
}
