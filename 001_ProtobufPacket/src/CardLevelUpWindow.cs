/*
 * Shows a card's level-up result. Old values from CardLevelWindow's CardBuffer are set beside new
 * values from CardGrowthWindow's chosen card for the level, attack, max HP and defence. The OK
 * click closes the window and can hand a pending tutorial step on to CardBagController.
 */
using Games;
using UnityEngine;

public class CardLevelUpWindow : MonoBehaviour {

    [SerializeField]
    public UISprite m_HeadIcon = null;
    [SerializeField]
    public UISprite m_ColorIcon = null;
    [SerializeField]
    public UILabel m_NameLabel = null;
    [SerializeField]
    public UILabel m_PreLevelLabel = null;
    [SerializeField]
    public UILabel m_CurLevelLabel = null;

    [SerializeField]
    public CardPropAlteredItem m_AttackItem = null;
    [SerializeField]
    public CardPropAlteredItem m_MaxHPItem = null;
    [SerializeField]
    public CardPropAlteredItem m_DefenceItem = null;

    [SerializeField]
    public UISprite m_Tutorial_OkBtnSprite = null;

    /// <summary>
    /// Read on the OK click and reset there afterwards, so each setting applies to a single close.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnClose = Games.GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnClose = -1;

    void OnEnable()
    {
        // If either source window or card is missing, the method returns and the widgets keep
        // their earlier contents.
        if (CardGrowthWindow.Instance == null) {
            return;
        }

        if (CardGrowthWindow.Instance.ChooseCard == null) {
            return;
        }

        if (CardLevelWindow.Instance == null)
            return;

        if (CardLevelWindow.Instance.CardBuffer == null)
            return;

        this.gameObject.SetActive(true);

        // head icon
        CardGrowthWindow.Instance.ChooseCard.SetLittleHeadIcon(m_HeadIcon);
        // color icon
        m_ColorIcon.spriteName = CardTool.GetColorIconByRare(CardGrowthWindow.Instance.ChooseCard.GetRare());
        // name
        m_NameLabel.text = CardGrowthWindow.Instance.ChooseCard.GetName();

        m_PreLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6110}", CardLevelWindow.Instance.CardBuffer.Level);
        m_CurLevelLabel.text = StrDictionary.GetClientDictionaryString("#{6110}", CardGrowthWindow.Instance.ChooseCard.Level);

        // attack
        m_AttackItem.Init(CardLevelWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Attack), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Attack));

        // max hp
        m_MaxHPItem.Init(CardLevelWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.MaxHP), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.MaxHP));

        // defence
        m_DefenceItem.Init(CardLevelWindow.Instance.CardBuffer.GetBaseAttrValue(AttrType.Defense), CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Defense));

        // play sound effect
        GameManager.SoundManager.PlaySoundEffect(31);

        // Once the widgets are filled, the growth window is told that the level-up panel is
        // showing.
        if (null != CardGrowthWindow.Instance) {
            CardGrowthWindow.Instance.HandleCardLevelUpShow();
        }
    }

    public void OnOKClick()
    {
        UIManager.CloseUI(UIInfo.CardLevelUp);

        // Hands off only for the card level-up tutorial at step 12, and only when
        // CardBagController exists.
        if (m_TutorialGroupOnClose == GlobeDefine.TutorialGroup.CardLevelUp
            && m_TutorialStepOnClose == 12
            && null != CardBagController.Instance)
        {
            CardBagController.Instance.UpdateTutorialOnCardLevelUpClose(GlobeDefine.TutorialGroup.CardLevelUp,
                                                                        12);
        }

        // Reset whether or not the tutorial hand-off ran.
        m_TutorialGroupOnClose = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnClose = -1;
    }
}
