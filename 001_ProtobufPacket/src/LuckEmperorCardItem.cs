/*
 * Fills one card slot by resolving the card row, then its base attribute row, then its model row,
 * and stops if any of them is missing. It then sets the rarity frame and the icon, and writes the
 * table score for the card's rarity, adding any score above that base.
 */
using UnityEngine;
using Games.Table;

public class LuckEmperorCardItem : MonoBehaviour
{
    public UISprite icon;
    public UISprite colorIcon;
    public UILabel label;

    /// <summary>
    /// 设置卡牌数据
    /// </summary>
    /// <param name="cardID"></param>
    /// <param name="realSocre">抽取出来的卡牌总分</param>
    public void SetItemData(int cardID, int realSocre)
    {
        Tab_Card tCard = TableManager.GetCardByID(cardID, 0);
        if (tCard == null)
        {
            return;
        }
        Tab_RoleBaseAttr tAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(0), 0);
        if (tAttr == null)
        {
            return;
        }
        Tab_CharModel tModel = TableManager.GetCharModelByID(tAttr.CharModelID, 0);
        if (tModel == null)
        {
            return;
        }
        colorIcon.spriteName = CardTool.GetColorIconByRare(tCard.Rare);
        AssetManager.SetSprite(icon, tCard.GetLittleAtlasbyIndex(0), tCard.GetLittleIconbyIndex(0));
        
        // The score row is looked up by rarity, so every card of the same rarity shares one base
        // score.
        Tab_LuckEmperorScore tScore = TableManager.GetLuckEmperorScoreByID(tCard.Rare, 0);
        if (tScore == null)
        {
            return;
        }
        int tabScore = tScore.Score;
        int differenceScore = 0;
        // Only a score above the table value adds a bonus: a base of 100 with realSocre 130 shows
        // the base text followed by "+30", while 90 or 100 shows the base alone.
        if (realSocre > tabScore)
        {
            differenceScore = realSocre - tabScore;
        }
        if (differenceScore > 0)
        {
            label.text = StrDictionary.GetDicByID(10013, new object[] { tabScore }) + "+" + differenceScore;
        }
        else
        {
            label.text = StrDictionary.GetDicByID(10013, new object[] { tabScore });
        }        
    }
}
