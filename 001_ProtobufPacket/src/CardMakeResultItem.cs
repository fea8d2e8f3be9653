/*
 * Fills one tile of the multi-draw result grid from a Card: the head texture from the table's
 * first head icon, a rarity background, lit stars, the name, an environment icon and a rarity star
 * background. An invalid card or a missing table row returns before anything changes.
 */
using UnityEngine;
using Games.GlobeDefine;

public class CardMakeResultItem : MonoBehaviour {
    public UITexture m_HeadIcon; //头像对象
    public UISprite m_BGSprite; //卡牌背景
    public UILabel m_NameLabel; //卡牌名字
    public UISprite m_EnvironmentIcon; //卡牌环境图标
    public UISprite m_StarBGSprite; //星星的背景
    public GameObject[] m_StarSprite; //星星列表


    /*
        Parameter:
            card--卡牌对象
        Return:无
        Desc:初始化显示
    */
    public void Init(Card card)
    {
        if (card == null || !card.IsValid())
        {
            return;
        }
        Games.Table.Tab_Card tableInfo = card.GetTable_Card();
        if (tableInfo == null)
        {
            return;
        }

        AssetManager.SetFulingTexture(m_HeadIcon, tableInfo.GetHeadIconbyIndex(0));

        m_BGSprite.spriteName = CardTool.GetColorBG(tableInfo.Rare);

        for (int i = 0; i < m_StarSprite.Length; ++i)
        {
            // Stars 0 to Star-1 are lit. For example, Star = 2 lights the first two.
            m_StarSprite[i].SetActive((i < card.Star));
        }

        m_NameLabel.text = card.GetName();

        m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon(card.GetEnvironmentType());

        m_StarBGSprite.spriteName = CardTool.GetStarColorBG(card.GetRare());
    }
}
