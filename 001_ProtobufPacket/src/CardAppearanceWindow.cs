/*
 * Shows the appearance panel for the card open in CardInfoWindow, read again from the player's
 * card bag by guid. Only hero cards get the appearance info, the skin tab and the new-skin red
 * dot; other classes show m_NoneObject. On disable, it lets CardInfoWindow recover its skin and
 * resets CardSkinWindow.m_CurShowSkin to true.
 */
using UnityEngine;
using Games.LogicObj;

public class CardAppearanceWindow : MonoBehaviour
{
    public TabController m_AppearanceTab;
    public GameObject m_SkinRed;
    public GameObject m_AppearanceInfo;
    public GameObject m_NoneObject;

    private static CardAppearanceWindow m_Instance = null;
    public static CardAppearanceWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    private Card m_Card;

    #region MonoBehaviour functions
    void OnEnable()
    {
        m_Instance = this;

        if (CardInfoWindow.Instance != null && CardInfoWindow.Instance.Card != null)
        {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid, true);
        }
        // With no card found here or kept from before, nothing is shown or switched.
        if (m_Card == null)
        {
            return;
        }
        if (m_Card.GetClassId() != (int)Card.CardClass.Hero)
        {
            m_AppearanceInfo.SetActive(false);
            m_NoneObject.SetActive(true);
        }
        else
        {
            m_AppearanceInfo.SetActive(true);
            m_NoneObject.SetActive(false);

            UpdateSkinRed();

            m_AppearanceTab.ChangeTab("Skin");
        }
    }
    
    private void OnEffectDisableClick()
    {
        TutorialManager.SendFunctionLockNotice((int)TutorialManager.TutorialMessageType.ShowStarUpWindowEffectDisable, string.Empty);
    }

    void OnDisable()
    {
        m_Instance = null;

        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.HandleSkinRecover();
        }
        // The card is dropped unless CardInfoWindow exists and is hidden; a kept card is what
        // OnEnable falls back on when CardInfoWindow has no card.
        if (CardInfoWindow.Instance == null || (!CardInfoWindow.Instance.IsHide))
        {
            m_Card = null;
        }

        CardSkinWindow.m_CurShowSkin = true;
    }
    #endregion

    public void UpdateSkinRed()
    {
        if (m_Card == null)
        {
            return;
        }
        bool bHasNewSkin = GameManager.PlayerDataPool.PlayerCardBag.IsHaveNewCardSkin(m_Card);

        m_SkinRed.SetActive(bHasNewSkin);
    }
}
