/*
 * Confirms and sends a Roguelike shop purchase: Show is given a goods position, fills the icon,
 * name, description and price from the shop row and its equipment or card row, and chooses between
 * an active and a disabled buy button. OnBuyClick opens an OK/Cancel box naming the goods, and
 * only its OK callback, BuyOK, sends the buy packet with the stored position and hides the window.
 * OnDisable clears the stored position and name, so a reopened window cannot buy stale goods.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class RoguelikeShopTipsWindow : MonoBehaviour
{
    public UISprite     m_ItemIcon;
    public UISprite     m_ColorIcon;
    public UILabel      m_NameLabel;
    public UILabel      m_DescLabel;
    public GameObject   m_BuyBtn;
    public UILabel      m_PriceLabel;
    public GameObject   m_BuyDisBtn;

    private int             m_GoodsIndex = -1;
    /// <summary>
    /// Doubles as the "ready to buy" flag: OnBuyClick does nothing while it is empty.
    /// </summary>
    private string          m_GoodsName = string.Empty;

    void OnDisable()
    {
        m_GoodsIndex = -1;
        m_GoodsName = string.Empty;
    }

    public void Show(int nGoodsIndex)
    {
        if (nGoodsIndex < 0 || nGoodsIndex >= GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.ShopGoodsIdList.Count)
            return;
        int tabId = GameManager.PlayerDataPool.RoguelikeData.ProRoguelikeData.ShopGoodsIdList[nGoodsIndex];
        Tab_RoguelikeShop shopGoods = TableManager.GetRoguelikeShopByID(tabId, 0);
        if (shopGoods == null)
            return;
        // The window becomes visible once the shop row exists, before the type-specific lookups
        // run.
        gameObject.SetActive(true);
        // Cleared here so that a failed equipment or card lookup, or an unknown Type, leaves no
        // name and the buy click is ignored.
        m_GoodsName = string.Empty;
        if (shopGoods.Type == (int)ROGUELIKE_SHOP_TYPE.EQUIP)
        {
            Tab_RoguelikeEquip equip = TableManager.GetRoguelikeEquipByID(shopGoods.Param, 0);
            if (equip == null)
                return;
            m_NameLabel.text = equip.Name;
            m_ColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_Common(equip.Rare);
            AssetManager.SetSprite(m_ItemIcon, Utils.RoguelikeAtlas, equip.Icon);
            m_GoodsName = equip.Name;
        }
        else if (shopGoods.Type == (int)ROGUELIKE_SHOP_TYPE.CARD)
        {
            Tab_Card tCard = TableManager.GetCardByID(shopGoods.Param, 0);
            if (tCard == null)
                return;
            Tab_RoleBaseAttr dbAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
            if (dbAttr == null)
                return;
            m_NameLabel.text = dbAttr.Name;
            m_ColorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);
            AssetManager.SetSprite(m_ItemIcon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
            m_GoodsName = dbAttr.Name;
        }
        // "#r" markers in the table description become line breaks.
        m_DescLabel.text = shopGoods.Desc.Replace("#r", "\n");
        if (!GameManager.PlayerDataPool.RoguelikeData.IsShopGoodsCanBuy(nGoodsIndex))
        {
            m_BuyBtn.SetActive(false);
            m_BuyDisBtn.SetActive(true);
        }
        else
        {
            m_BuyBtn.SetActive(true);
            m_BuyDisBtn.SetActive(false);
            // The price label is refreshed only when the goods can be bought; otherwise the
            // disabled button is shown instead.
            m_PriceLabel.text = shopGoods.Price.ToString();
        }
        // Set last, so an early return inside a type branch keeps the previous position, with the
        // name already cleared.
        m_GoodsIndex = nGoodsIndex;
    }

    public void OnBuyClick()
    {
        if (string.IsNullOrEmpty(m_GoodsName))
            return;
        // Dictionary string 11052 is formatted with the goods name to build the confirmation text.
        string strContent = StrDictionary.GetDicByID(11052, m_GoodsName);
        MessageBoxController.OpenOKCancel(strContent, string.Empty, BuyOK, null, string.Empty, string.Empty, -1, -1, true);
    }

    void BuyOK()
    {
        // The packet carries only the goods position within the shop list, not a table id.
        CG_ROGUELIKE_SHOP_BUY_PAK packet = new CG_ROGUELIKE_SHOP_BUY_PAK();
        packet.data.GoodsIndex = m_GoodsIndex;
        packet.SendPacket();

        gameObject.SetActive(false);
    }
    
    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
