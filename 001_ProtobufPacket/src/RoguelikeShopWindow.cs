/*
 * Hosts the Roguelike shop: on enable it registers itself as the static Instance, fills each slot
 * with the goods at the same position, and shows the player's coins. Item clicks reach it through
 * Instance and open the tips window. HandleRoguelikeBuy repeats the same refresh after a purchase,
 * and closing hides the window and sends a leave packet.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.ItemGain;
using Games.Item;
using Games.Table;

public class RoguelikeShopWindow : MonoBehaviour
{
    private static RoguelikeShopWindow m_Instance = null;
    public static RoguelikeShopWindow Instance { get { return m_Instance; } }

    public RoguelikeShopItem[]      m_ShopItem;
    public UILabel                  m_CoinLabel;
    public RoguelikeShopTipsWindow  m_TipsWindow;

    void OnEnable()
    {
        // Instance exists only while the window is enabled, so shop item clicks are dropped once
        // it is hidden.
        m_Instance = this;

        InitShopItemList();
        InitCoinLabel();
    }
    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// 初始化商店商品列表
    /// </summary>
    void InitShopItemList()
    {
        for (int i = 0; i < m_ShopItem.Length; ++i)
        {
            // Slot i shows goods i; slots past the end of the goods list are left untouched by
            // Init's range check.
            m_ShopItem[i].Init(i);
        }
    }
    /// <summary>
    /// 初始化当前金币
    /// </summary>
    void InitCoinLabel()
    {
        m_CoinLabel.text = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.Coin.ToString();
    }

    public void HandleRoguelikeBuy()
    {
        InitShopItemList();
        InitCoinLabel();
    }
    public void OnCloseClick()
    {
        gameObject.SetActive(false);

        // The leave packet is sent after hiding, whichever way the close click came in.
        CG_ROGUELIKE_SHOP_LEAVE_PAK packet = new CG_ROGUELIKE_SHOP_LEAVE_PAK();
        packet.SendPacket();
    }

    public void HandleShopItemBuyClick(int index)
    {
        m_TipsWindow.Show(index);
    }
}
