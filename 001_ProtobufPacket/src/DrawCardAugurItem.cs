/*
 * Fills a card cell from table data: it looks up the card by id, then its role attributes through
 * the first role-base step, and sets the head icon, rarity background and name. If either row is
 * missing, the cell is left unchanged.
 */
using UnityEngine;

using Games.Table;

public class DrawCardAugurItem : MonoBehaviour 
{
    public UITexture m_CardIcon;
    public UISprite m_BGSprite;
    public UILabel m_NameLabel;

    public void Init(int nCardId)
    {
        Tab_Card card = TableManager.GetCardByID(nCardId, 0);
        if (card == null)
            return;
        Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(0), 0);
        if (roleBaseAttr == null)
            return;
        AssetManager.SetFulingTexture(m_CardIcon, card.GetHeadIconbyIndex(0));
        m_BGSprite.spriteName = CardTool.GetColorBG(card.Rare);
        m_NameLabel.text = roleBaseAttr.Name;
    }
}
