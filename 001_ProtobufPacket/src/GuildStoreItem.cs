/*
 * Draws one guild shop cell, with its name, icon, rarity frame, remaining count and either a buy
 * price or an activate marker, and forwards clicks on it to the delegate given in Refresh.
 */
using Games;
using Games.Table;
using UnityEngine;

public class GuildStoreItem : MonoBehaviour
{
    #region SerializeField
    [SerializeField]
    UILabel mLeftCount;

    [SerializeField]
    UISprite mRare;

    [SerializeField]
    UISprite mIcon;

    [SerializeField]
    UILabel mName;

    [SerializeField]
    GameObject mBuyNode;

    [SerializeField]
    UILabel mBuyPrice;

    [SerializeField]
    GameObject mActivateNode;

    [SerializeField]
    GameObject mSoldOut;
    #endregion

    #region PublicData
    Tab_GuildShop mTab;
    public OnClickShopItem onClick;

    public void Refresh(Tab_GuildShop tab, bool activated, int leftCount, OnClickShopItem del)
    {
        if (null == tab) return;

        mTab = tab;
        onClick = del;

        if (leftCount != -1)
        {
            // Any left count other than -1 is formatted into this text; -1 uses a separate text ID
            // with no count.
            mLeftCount.text = StrDictionary.GetDicByID(7404, leftCount);
        }
        else
        {
            mLeftCount.text = StrDictionary.GetDicByID(7405);
        }

        // Only exactly zero shows the sold-out overlay; the cell stays clickable and the parent
        // decides what a click does.
        mSoldOut.SetActive(0 == leftCount);

        Tab_Item tabItem = TableManager.GetItemByID(mTab.ItemId, 0);
        if (null == tabItem) return;
        mRare.spriteName = Utils.GetColorIcon(tabItem.Color);
        AssetManager.SetSprite(mIcon, tabItem.Atlas, tabItem.Icon);
        if (1 == mTab.ItemNum)
        {
            mName.text = tabItem.Name;
        }
        else
        {
            // Rows granting more than one unit show as "Name*count", e.g. "Potion*5".
            mName.text = string.Format("{0}*{1}", tabItem.Name, mTab.ItemNum);
        }

        // Activated rows show the buy node and price; others show only the activate node.
        mBuyNode.SetActive(activated);
        mActivateNode.SetActive(!activated);
        if (activated)
        {
            mBuyPrice.text = mTab.BuyPrice.ToString();
        }
    }
    #endregion

    #region ClickHandler
    public delegate void OnClickShopItem(Tab_GuildShop tab);

    public void OnClickItem()
    {
        if (null == mTab) return;

        if (null != onClick)
        {
            onClick(mTab);
        }
    }
    #endregion
}
