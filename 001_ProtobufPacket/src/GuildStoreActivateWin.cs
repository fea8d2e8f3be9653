/*
 * Shows a popup for one guild shop row in activate or buy mode and sends the chosen action through
 * Guild. Refresh fills the item display and switches between the two nodes; in buy mode the number
 * pad recalculates the total on every count change. Both click handlers share a one-second
 * cooldown, so repeat clicks within it are ignored.
 */
using Games;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class GuildStoreActivateWin : MonoBehaviour
{
    #region SerializeFields
    [SerializeField]
    UILabel mName;

    [SerializeField]
    UISprite mIcon;

    [SerializeField]
    UISprite mRare;

    [SerializeField]
    UILabel mDesc;
    #endregion

    #region ActivateNode
    [SerializeField]
    GameObject mActivateRoot;

    [SerializeField]
    UILabel mActPrice;
    #endregion

    #region BuyNode
    [SerializeField]
    GameObject mBuyRoot;

    [SerializeField]
    NumPadInputCtrl mInputCtrl;

    [SerializeField]
    UILabel mBuyPrice;
    #endregion

    #region PublicData
    public enum Mode
    {
        ACTIVATE,
        BUY
    }

    Mode mMode;
    Tab_GuildShop mTab;
    Tab_Item mTabItem;

    public void Refresh(Tab_GuildShop tab, Mode mode, int maxCnt)
    {
        if (null == tab) return;
        mTab = tab;

        mTabItem = TableManager.GetItemByID(mTab.ItemId, 0);
        // Without an item row the window is not shown and no labels change.
        if (null == mTabItem) return;
        gameObject.SetActive(true);

        mMode = mode;

        mName.text = mTabItem.Name;
        mRare.spriteName = Utils.GetColorIcon(mTabItem.Color);
        AssetManager.SetSprite(mIcon, mTabItem.Atlas, mTabItem.Icon);
        mDesc.text = tab.Description;

        Guild guildRef = GameManager.PlayerDataPool.GuildData;
        switch (mMode)
        {
            case Mode.ACTIVATE:
                mActivateRoot.SetActive(true);
                mBuyRoot.SetActive(false);

                // Without a valid guild the raw table price is shown; otherwise
                // Guild.ActivatePrice adjusts it.
                if (null == guildRef || !guildRef.Valid)
                    mActPrice.text = tab.ActivePrice.ToString();
                else
                    mActPrice.text = guildRef.ActivatePrice(tab.ActivePrice).ToString();
                break;
            case Mode.BUY:
                mActivateRoot.SetActive(false);
                mBuyRoot.SetActive(true);
                // Count runs from 1 up to maxCnt, the left count, with no cap when it is negative;
                // Init fires OnNumChanged at once, which fills the price label here.
                mInputCtrl.Init(1, maxCnt, OnNumChanged);
                break;
        }
    }

    void OnNumChanged(int val)
    {
        if (null == mTabItem) return;
        // Total is count times unit price, e.g. 3 × 50 = 150.
        mBuyPrice.text = (val * mTab.BuyPrice).ToString();
    }
    #endregion

    #region ClickHandler
    public void OnClickClose()
    {
        gameObject.SetActive(false);
        // Also closes the digital keyboard the number pad may have opened.
        UIManager.CloseUI(UIInfo.DigitalKeyboard);
    }

    public void OnClickActivate()
    {
        if (null == mTab) return;
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_SHOP_OP)) return;
        // The cooldown starts before the confirm box, so it applies even if the player cancels.
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_SHOP_OP, 1.0f);

        string goodDesc = string.Empty;
        Games.Table.Tab_Item tabItem = TableManager.GetItemByID(mTab.ItemId, 0);
        if (null == tabItem) return;
        if (1 == mTab.ItemNum)
        {
            goodDesc = tabItem.Name;
        }
        else
        {
            goodDesc = string.Format("{0}*{1}", tabItem.Name, mTab.ItemNum);
        }

        // The activate request is sent only if the player confirms.
        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(7413, goodDesc), string.Empty, () =>
        {
            Guild.SendActivateShopItem(mTab.Id);
        });
    }

    public void OnClickBuy()
    {
        if (null == mTab) return;
        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_SHOP_OP)) return;
        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.GUILD_SHOP_OP, 1.0f);
        Guild.SendBuyShopItem(mTab.Id, mInputCtrl.CurCnt);
    }
    #endregion
}
