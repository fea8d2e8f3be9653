/*
 * Shows one drawn card in the normal draw result. Init fills the head texture, rarity background,
 * star row, name, environment icon and star background while keeping the item object and both
 * burst effects hidden, then defers ShowItemObject through Invoke. That reveal turns on one burst
 * effect by rarity, reports to DrawCardNormalWindow and plays sound 42.
 */
using UnityEngine;
using Games.Table;

public class DrawCardNormalItem : MonoBehaviour
{
    public UITexture m_HeadIcon;
    public UISprite m_BGSprite;
    public UILabel m_NameLabel;
    public UISprite m_EnvironmentIcon;
    public UISprite m_StarBGSprite;
    public GameObject[] m_StarSprite;
    public GameObject m_ItemObject;
    public GameObject m_BoomEffect_Small;
    public GameObject m_BoomEffect_Big;
    private Card m_Card;

    public void Init(Card card)
    {
        if (card == null || !card.IsValid())
            return;

        m_Card = card;

        Tab_Card card_data = m_Card.GetTable_Card();
        if (card_data == null)
            return;

        m_ItemObject.SetActive(false);
        //设置item的各个组件
        //头像
        AssetManager.SetFulingTexture(m_HeadIcon, card_data.GetHeadIconbyIndex(0));
        //背景
        m_BGSprite.spriteName = CardTool.GetColorBG(card_data.Rare);
        //隐藏星星
        for (int i = 0; i < m_StarSprite.Length; i++)
        {
            // Star i is shown only while i is below the card's star count; a 3-star card with five
            // star objects shows indices 0 to 2.
            m_StarSprite[i].SetActive(i < m_Card.Star);
        }
        //隐藏特效
        m_BoomEffect_Small.SetActive(false);
        m_BoomEffect_Big.SetActive(false);
        //名字
        m_NameLabel.text = card.GetName();
        //生境
        m_EnvironmentIcon.spriteName = CardTool.GetCardEnvironmentIcon(card.GetEnvironmentType());
        m_StarBGSprite.spriteName = CardTool.GetStarColorBG(card.GetRare());
        Invoke("ShowItemObject", 0f);

    }

    void ShowItemObject()
    {
        if (m_Card == null)
            return;

        Tab_Card card_data = m_Card.GetTable_Card();
        if (card_data == null)
            return;

        m_ItemObject.SetActive(true);
        // Rare 2 or higher gets the small burst and below 2 the big one, so exactly one effect is
        // active.
        m_BoomEffect_Small.SetActive(card_data.Rare >= 2);
        m_BoomEffect_Big.SetActive(card_data.Rare < 2);
        // Each reveal is counted by the window, which waits for all cards before playing its
        // background tweens.
        if (DrawCardNormalWindow.Instance != null)
            DrawCardNormalWindow.Instance.HandleCardItemObjectShow();
        GameManager.SoundManager.PlaySoundEffect(42);
    }
}
