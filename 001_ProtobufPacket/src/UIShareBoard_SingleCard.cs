/*
 * Share board for a single card from the player's card bag, picked by the GUID in the share
 * window's pre-info. It fills rarity, names, level, painting, stars and CV name. It switches on
 * optional badges, each gated by both the card's state and a matching need flag in the pre-info,
 * then loads the card's poem and intro text. With no controller, no pre-info or no matching card,
 * the card info node is hidden.
 */
using UnityEngine;
using Games.Table;

public class UIShareBoard_SingleCard : UIShareBoardBase
{
    [Header("Card Info")]
    public PaintNormalizer m_CardPainting;
    public UILabel m_CardName;
    public UILabel m_ShareCardName;
    public UILabel m_CardLevel;
    public UISprite m_CardRare;
    public GameObject m_CardInfoNode;
    public GameObject[] m_CardStar;

    /// <summary>
    /// UR碎片分享时需要额外增加突出标志
    /// </summary>
    public GameObject _URSprite;
    public GameObject _AugurSprite;
    public GameObject _MaxLevelSprite;
    public GameObject _AwakeMaxSprite;

    /// <summary>
    /// 诗句labe
    /// </summary>
    public UILabel poetryLabel;
    /// <summary>
    /// 阐述label
    /// </summary>
    public UILabel introLabel;
    /// <summary>
    /// 魂导师label
    /// </summary>
    public UILabel m_CVLabel;

    private ShareController.ShareBoardPreInfo m_ShareBoardPreInfo;
    public override void InitOtherInfo()
    {
        if (ShareWindowControllor.Instance == null)
        {
            m_CardInfoNode.SetActive(false);
            return;
        }

        m_ShareBoardPreInfo = ShareWindowControllor.Instance.m_ShareBoardPreInfo;
        if (m_ShareBoardPreInfo == null)
        {
            m_CardInfoNode.SetActive(false);
            return;
        }

        Card info = GameManager.PlayerDataPool.PlayerCardBag.GetCard(m_ShareBoardPreInfo.shareCardGuid, false);
        m_CardInfoNode.SetActive(info != null);
        if(info == null)
        {
            return;
        }
        m_CardRare.spriteName = CardTool.GetCardRareIconName(info.GetRare());
        m_CardName.text = info.GetName();
        // A non-empty scene tag from the pre-info replaces the default share title built from the
        // card name.
        bool hasInfo = !string.IsNullOrEmpty(m_ShareBoardPreInfo.cardSceneTag);
        m_ShareCardName.text = hasInfo ? m_ShareBoardPreInfo.cardSceneTag : StrDictionary.GetClientDictionaryString("#{9778}", info.GetName());
        // The level text shows the current level next to the card's full-star max level.
        m_CardLevel.text = StrDictionary.GetDicByID(10345, info.Level, info.GetCardFullStarMaxLevel());
        m_CardPainting.Setup(info.GetCharModelId());
        // Stars are lit from the left: a 3-star card activates entries 0 to 2 and hides the rest.
        for (int i = 0; i < m_CardStar.Length; ++i)
        {
            m_CardStar[i].SetActive(i < info.Star);
        }

        if (_URSprite != null)
        {
            _URSprite.SetActive(m_ShareBoardPreInfo.IsUR() && m_ShareBoardPreInfo.needURSprite);
        }

        if (_AugurSprite != null)
        {
            _AugurSprite.SetActive(m_ShareBoardPreInfo.IsAugur());
        }

        if (_MaxLevelSprite != null)
        {
            // The max-level badge needs the card to be at both max level and max stars, and the
            // pre-info must ask for it.
            _MaxLevelSprite.SetActive(info.IsLevelMax() && info.IsStarMax() && m_ShareBoardPreInfo.needMaxLevelSprite);
        }

        if (_AwakeMaxSprite != null)
        {
            // The awake badge needs an Awakening value of 3 or more.
            _AwakeMaxSprite.SetActive(info.Awakening >= 3 && m_ShareBoardPreInfo.needAwakeSprite);
        }
        //魂导师
        if(m_CVLabel != null)
            m_CVLabel.text = CardTool.GetCardDefaultCVName(info.CardId);

        InitCardStory(info.CardId);
    }

    /// <summary>
    /// 拉取卡牌故事 
    /// </summary>
    void InitCardStory(int cardId)
    {
        // When the card has no story row, the poem and intro labels keep their existing text.
        Tab_CardStory tcs = TableManager.GetCardStoryByID(cardId, 0);
        if (tcs == null)
            return;

        // "#r" in the table text marks line breaks and becomes a newline for the labels.
        poetryLabel.text = tcs.Poem.Replace("#r", "\n");
        introLabel.text = tcs.Intro.Replace("#r", "\n");
    }

}
