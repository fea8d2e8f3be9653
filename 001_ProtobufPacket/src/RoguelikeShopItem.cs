/*
 * Shows one Roguelike shop slot: Init takes a position in the player's shop goods list, looks up
 * the shop row, and fills name, rarity frame, icon, price and a sold-out mask from either the
 * equipment or the card table, depending on the row's Type. The slot remembers the position it
 * displayed, and OnItemClick passes that position to the open RoguelikeShopWindow, which opens the
 * purchase tips for it.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class RoguelikeShopItem : MonoBehaviour
{
    public UILabel      m_NameLabel;
    public UISprite     m_ColorIcon;
    public UISprite     m_ItemIcon;
    public UILabel      m_PriceLabel;
    public GameObject   m_BoughtMask;

    /// <summary>
    /// Stays -1 until an Init call gets past every lookup, so a slot that never loaded sends -1,
    /// which the tips window's range check ignores.
    /// </summary>
    private int m_Index = -1;

    /// <summary>
    /// 初始化物品
    /// </summary>
    /// <param name="index"></param>
    public void Init(int index)
    {
        // Out-of-range positions leave the slot as it was, which covers slots beyond the number of
        // goods the player currently has.
        if (index < 0 || index >= GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.ShopGoodsIdList.Count)
            return;
        int tabId = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.ShopGoodsIdList[index];
        Tab_RoguelikeShop shopGoods = TableManager.GetRoguelikeShopByID(tabId, 0);
        if (shopGoods == null)
            return;
        // A Type that is neither EQUIP nor CARD skips the visuals but still sets price, mask and
        // index below.
        if (shopGoods.Type == (int)ROGUELIKE_SHOP_TYPE.EQUIP)
        {
            Tab_RoguelikeEquip equip = TableManager.GetRoguelikeEquipByID(shopGoods.Param, 0);
            if (equip == null)
                return;
            m_NameLabel.text    = equip.Name;
            m_ColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_Common(equip.Rare);
            AssetManager.SetSprite(m_ItemIcon, Utils.RoguelikeAtlas, equip.Icon);
        }
        else if (shopGoods.Type == (int)ROGUELIKE_SHOP_TYPE.CARD)
        {
            Tab_Card tCard = TableManager.GetCardByID(shopGoods.Param, 0);
            if (tCard == null)
                return;
            Tab_RoleBaseAttr dbAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
            if (dbAttr == null)
                return;
            m_NameLabel.text    = dbAttr.Name;
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);
            AssetManager.SetSprite(m_ItemIcon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
        }
        m_PriceLabel.text = shopGoods.Price.ToString();
        // The mask covers goods the player data reports as not buyable.
        m_BoughtMask.SetActive(!GameManager.PlayerDataPool.RoguelikeData.IsShopGoodsCanBuy(index));
        m_Index = index;
    }

    /// <summary>
    /// 物品点击
    /// </summary>
    public void OnItemClick()
    {
        if(RoguelikeShopWindow.Instance != null)
            RoguelikeShopWindow.Instance.HandleShopItemBuyClick(m_Index);
    }
}
