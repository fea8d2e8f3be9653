/*
 * Fills a card story panel for the card held by CardInfoWindow, choosing between the story and
 * no-story nodes and, in the story case, loading the painting and award button. It runs on enable
 * and again when a drop list arrives on the story-line activity channel, which also opens the
 * award window. The drop handler is added in OnEnable and removed in OnDisable, so a disabled
 * panel does not react. Unless a lookup fails, each refresh ends by asking CardInfoWindow to
 * update its intimacy red point.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;


public class CardStoryWndLogic : MonoBehaviour
{
    public UITexture m_PintingTexture;

    public GameObject m_StoryNode;
    public GameObject m_NoneStoryNode;

    public CardStoryItemLogic[] m_CardStoryItem;

    public GameObject m_AwardWin;
    public GameObject m_AwardBtn;
    public CardStoryAward[] m_AwardList;
    public GameObject m_AwardRedPoint;

    public UIGrid m_Grid;
    public UIGrid m_GridAwardList;

    #region 事件
    void OnEnable()
    {
        InitData();

        GC_DROP_LIST_Handler.sOnDropReceived += OnDropReceived;
    }

    void OnDisable()
    {
        GC_DROP_LIST_Handler.sOnDropReceived -= OnDropReceived;
    }

    public void OnDropReceived(int channel)
    {
        // Drops on any other channel are ignored.
        if (channel == (int)GC_DROP_LIST.LIST_CHANNEL_TYPE.LIST_CHANNEL_ACTIVITY_STORYLINE)
        {
            InitData(true);
        }
    }
    #endregion

    /// <summary>
    /// awardOpened sets the award window's visibility; the award button starts hidden and is turned
    /// on only in the story case.
    /// </summary>
    private void InitData(bool awardOpened = false)
    {
        if (CardInfoWindow.Instance == null || CardInfoWindow.Instance.Card == null)
        {
            return;
        }

        Tab_Card tabCard = TableManager.GetCardByID(CardInfoWindow.Instance.Card.CardId, 0);
        if (tabCard == null)
        {
            return;
        }

        bool show = IsCardHaveStory(tabCard);
        m_NoneStoryNode.SetActive(!show);
        m_StoryNode.SetActive(show);

        m_AwardBtn.SetActive(false);
        m_AwardWin.SetActive(awardOpened);

        if (show)
        {
            // The role base row is chosen by using the card's Awakening value as an index into the
            // card's step list; its model row supplies the painting.
            Tab_RoleBaseAttr roleBase = TableManager.GetRoleBaseAttrByID(tabCard.GetRoleBaseIDStepbyIndex(CardInfoWindow.Instance.Card.Awakening), 0);
            if (roleBase == null)
            {
                return;
            }
            Tab_CharModel fakeObj = TableManager.GetCharModelByID(roleBase.CharModelID, 0);
            if (fakeObj == null)
            {
                return;
            }

            // An empty painting name leaves the previous texture in place.
            if (fakeObj.Painting.Length > 0)
            {
                AssetManager.SetTexture(m_PintingTexture, fakeObj.Painting);
            }

            bool canShowAward = true;
            bool redpoint = false;
            m_AwardBtn.SetActive(canShowAward);
            m_AwardRedPoint.SetActive(redpoint);

            // Both grids are flagged so NGUI lays out their children again on its next update.
            m_Grid.repositionNow = true;
            m_GridAwardList.repositionNow = true;
            
        }

        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateIntimacyRed();
        }
    }

    public bool IsCardHaveStory(Tab_Card tabCard)
    {
        // A null row counts as having no story.
        if(tabCard == null)
        {
            return false;
        }

        bool ret = false;

        return ret;
    }

    public void OpenAward()
    {
        m_AwardWin.SetActive(true);
    }

    public void CloseAward()
    {
        m_AwardWin.SetActive(false);
    }
}
