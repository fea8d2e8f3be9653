/*
 * Shows a card's stats before and after awakening. Both cards get head, rarity-colour and
 * awakening icons; the new awakening level gets a title, and three items show attribute changes.
 * Everything is filled in OnEnable from whichever growth window has both cards: the ordinary one,
 * paired with CardAwakeningRootWindow's old card, is checked first, then the roguelike one. Static
 * tutorial requests are consumed once on show and once on close.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

public class CardAwakeningUpWindow : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable.
    /// </summary>
    public static CardAwakeningUpWindow Instance;

    public UISprite m_PreHeadIcon;
    public UISprite m_PreColorIcon;
    public UISprite m_PreAwakeningIcon;
    public UISprite m_CurHeadIcon;
    public UISprite m_CurColorIcon;
    public UISprite m_CurAwakeningIcon;
    public GameObject[] m_TitleTexture;

    public CardPropAlteredItem m_AttackItem;
    public CardPropAlteredItem m_DefenceItem;
    public CardPropAlteredItem m_MaxHPItem;

    /// <summary>
    /// Pending tutorial for when the window is shown; only CardAwaken_2 step 7 is acted on.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    /// <summary>
    /// Pending tutorial for when the window closes; only CardAwaken_1 step 14 is forwarded.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnClose = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnClose = -1;

    /// <summary>
    /// The old card is the root window's CardBuffer and the new card is the chosen card. If neither
    /// path has both cards, nothing is filled and no sound or tutorial runs.
    /// </summary>
    void OnEnable()
    {
        Instance = this;

        if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null && CardAwakeningRootWindow.Instance != null && CardAwakeningRootWindow.Instance.CardBuffer != null)
        {
            gameObject.SetActive(true);

            CardAwakeningRootWindow.Instance.CardBuffer.SetLittleHeadIcon(m_PreHeadIcon);
            m_PreColorIcon.spriteName = CardTool.GetColorIconByRare(CardAwakeningRootWindow.Instance.CardBuffer.GetRare());
            // Awakening 0 has no icon, so the old icon is hidden; the new card's icon is always
            // shown.
            if (CardAwakeningRootWindow.Instance.CardBuffer.Awakening == 0)
            {
                m_PreAwakeningIcon.gameObject.SetActive(false);
            }
            else
            {
                m_PreAwakeningIcon.gameObject.SetActive(true);
                m_PreAwakeningIcon.spriteName = CardTool.GetAwakeningIcon(CardAwakeningRootWindow.Instance.CardBuffer.Awakening);
            }

            CardGrowthWindow.Instance.ChooseCard.SetLittleHeadIcon(m_CurHeadIcon);
            m_CurColorIcon.spriteName = CardTool.GetColorIconByRare(CardGrowthWindow.Instance.ChooseCard.GetRare());
            m_CurAwakeningIcon.spriteName = CardTool.GetAwakeningIcon(CardGrowthWindow.Instance.ChooseCard.Awakening);

            // Only the title at index Awakening - 1 is active: Awakening 2 shows index 1, while 0
            // or a level past the array hides all.
            for(int i = 0; i < m_TitleTexture.Length; i++)
            {
                m_TitleTexture[i].SetActive(i == CardGrowthWindow.Instance.ChooseCard.Awakening - 1);
            }

            // Each item gets the old value first, then the new one.
            m_AttackItem.Init(CardAwakeningRootWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Attack), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Attack));
            m_MaxHPItem.Init(CardAwakeningRootWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.MaxHP), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.MaxHP));
            m_DefenceItem.Init(CardAwakeningRootWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Defense), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Defense));
        }
        else if (RoguelikeCardGrowthWindow.Instance != null && RoguelikeCardGrowthWindow.Instance.ChooseCard != null && RoguelikeCardGrowthWindow.Instance.CardBuffer != null)
        {
            gameObject.SetActive(true);

            ProtobufPacket._RoguelikeCard tNewCard = RoguelikeCardGrowthWindow.Instance.ChooseCard;
            ProtobufPacket._RoguelikeCard tOldCard = RoguelikeCardGrowthWindow.Instance.CardBuffer;
            Games.Table.Tab_Card tCardOld = TableManager.GetCardByID(tOldCard.CardId, 0);
            // A missing table row returns before anything is filled, so no sound or tutorial runs
            // either.
            if (tCardOld == null)
            {
                return;
            }
            Games.Table.Tab_Card tCardNew = TableManager.GetCardByID(tNewCard.CardId, 0);
            if (tCardNew == null)
            {
                return;
            }

            RoguelikeTool.SetLittleHeadIcon(tOldCard, m_PreHeadIcon);
            m_PreColorIcon.spriteName = CardTool.GetColorIconByRare(tCardOld.Rare);
            if (tOldCard.Awakening == 0)
            {
                m_PreAwakeningIcon.gameObject.SetActive(false);
            }
            else
            {
                m_PreAwakeningIcon.gameObject.SetActive(true);
                m_PreAwakeningIcon.spriteName = CardTool.GetAwakeningIcon(tOldCard.Awakening);
            }

            RoguelikeTool.SetLittleHeadIcon(tNewCard, m_CurHeadIcon);
            m_CurColorIcon.spriteName = CardTool.GetColorIconByRare(tCardNew.Rare);
            m_CurAwakeningIcon.spriteName = CardTool.GetAwakeningIcon(tNewCard.Awakening);

            for (int i = 0; i < m_TitleTexture.Length; i++)
            {
                m_TitleTexture[i].SetActive(i == tNewCard.Awakening - 1);
            }

            m_AttackItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(tOldCard, AttrType.Attack), RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCard, AttrType.Attack));
            m_MaxHPItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(tOldCard, AttrType.MaxHP), RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCard, AttrType.MaxHP));
            m_DefenceItem.Init(RoguelikeTool.GetRoguelikeCardBaseAttrValue(tOldCard, AttrType.Defense), RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCard, AttrType.Defense));
        }
        else
        {
            return;
        }

        // Reached only when one path filled the panel.
        GameManager.SoundManager.PlaySoundEffect(31);

        UpdateTutorialOnShow();
    }

    void OnDisable()
    {
        Instance = null;
    }

    /// <summary>
    /// Closes the UI first, then consumes the close tutorial request.
    /// </summary>
    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.CardAwakeningUp);

        UpdateTutorialOnClose();
    }

    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnShow == -1)
        {
            return;
        }

        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.CardAwaken_2 &&
            m_TutorialStepOnShow == 7)//角色觉醒2团队副本的觉醒界面
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CardAwaken_2, 7);
        }

        // Cleared even when nothing matched, so the request fires at most once.
        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardAwaken_2, 7))
        {
            TutorialRoot.TutorialOver();
        }
    }

    void UpdateTutorialOnClose()
    {
        if (m_TutorialGroupOnClose == Games.GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnClose == -1)
        {
            return;
        }

        // Forwarded only if CardBagController exists; the fields are reset either way.
        if (m_TutorialGroupOnClose == Games.GlobeDefine.TutorialGroup.CardAwaken_1 &&
            m_TutorialStepOnClose == 14 &&
            CardBagController.Instance != null)
        {
            CardBagController.Instance.UpdateTutorialOnCardLevelUpClose(Games.GlobeDefine.TutorialGroup.CardAwaken_1, 14);
        }

        m_TutorialGroupOnClose = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnClose = -1;
    }
}
