/*
 * Opens and draws one card's orbment screen, with its slot icons and strengthened names, and lets
 * the player step through a card list, pick a slot and open strengthening for that slot's quartz.
 * ShowOrbment parks the card, list and slot in static fields. A live instance takes them at once;
 * otherwise the screen is opened and Start takes them, so each set of parameters is used once.
 * Every redraw goes through UpdateOrbment, which the clicks and the equip, unequip and strengthen
 * results all call. ShowOrbmentSlots is static so other windows can draw slots the same way.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// The orbment screen (OrbmentRoot): one card's quartz slots, with the card list to step through.
/// </summary>
public class OrbmentController : MonoBehaviour
{
    // Set by the screen that opens this one while a tutorial runs; shown once the screen is up.
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    /// <summary>
    /// Invalid together with -1 means no tutorial step. Start reads both once and then resets them,
    /// so a step is shown only on the first Start after they are set.
    /// </summary>
    public static int m_TutorialStepOnShow = -1;

    private static OrbmentController m_Instance = null;
    public static OrbmentController Instance
    {
        get { return m_Instance; }
    }

    private static Card s_ShowCard = null;
    private static List<Card> s_ShowCardList = null;
    /// <summary>
    /// These fields hand parameters from ShowOrbment to the instance. A null s_ShowCard means
    /// nothing is waiting.
    /// </summary>
    private static int s_ShowSlotIndex = -1;

    public TabController m_QuartzOpTab;
    public UILabel m_CardNameLabel;
    public UISprite[] m_SlotIcons;
    public UILabel[] m_SlotLabels;
    public GameObject[] m_hideGoList;
    /// <summary>
    /// This holds the class id of the quartz in the chosen slot. UpdateOrbment sets it only when
    /// that slot holds a valid quartz.
    /// </summary>
    public int CurChooseClassId = -1;

    private Card m_Card = null;
    private List<Card> m_CardList = null;
    private int m_CurSlotIndex = -1;

    /// <summary>
    /// Opens the screen on a card; idx picks a slot first (-1 none).
    /// </summary>
    public static void ShowOrbment(Card card, List<Card> cardList, int idx = -1)
    {
        // A null card leaves the parked parameters and any open screen as they were.
        if (card == null)
        {
            return;
        }
        s_ShowCard = card;
        s_ShowCardList = cardList;
        s_ShowSlotIndex = idx;
        // The screen is already up and its Start has run, so the new card has to be applied here.
        if (m_Instance != null)
        {
            m_Instance.TakeShowParams();
            return;
        }
        UIManager.ShowUI(UIInfo.OrbmentRoot, null, null, UIStack.StackType.PushAndPop);
    }

    void Awake()
    {
        m_Instance = this;
    }

    void Start()
    {
        TakeShowParams();
        if (m_TutorialGroupOnShow != TutorialGroup.Invalid && m_TutorialStepOnShow >= 0)
        {
            TutorialRoot.ShowTutorial(m_TutorialGroupOnShow, m_TutorialStepOnShow);
        }
        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    void TakeShowParams()
    {
        // With nothing parked, the card already shown stays on screen.
        if (s_ShowCard == null)
        {
            return;
        }
        m_Card = s_ShowCard;
        m_CardList = s_ShowCardList;
        m_CurSlotIndex = s_ShowSlotIndex;
        // Clearing the parked values means a later Start or call finds nothing and keeps the
        // current card.
        s_ShowCard = null;
        s_ShowCardList = null;
        s_ShowSlotIndex = -1;
        UpdateOrbment();
        RefreshUIForHideGo();
    }

    /// <summary>
    /// Draws an orbment's slots: each held quartz's class icon and its strengthened name; an empty
    /// slot shows nothing.
    /// </summary>
    public static void ShowOrbmentSlots(Orbment orbment, UISprite[] icons, UILabel[] labels)
    {
        Quartz[] slots = orbment != null ? orbment.QuartzSlot : null;
        // The loop runs over the icons, and labels beyond the icon count are left alone. A null
        // orbment, or a slot past the QuartzSlot length, draws as empty.
        for (int i = 0; icons != null && i < icons.Length; i++)
        {
            Quartz quartz = (slots != null && i < slots.Length) ? slots[i] : null;
            bool bHas = quartz != null && quartz.IsValid();
            if (icons[i] != null)
            {
                icons[i].gameObject.SetActive(bHas);
                if (bHas)
                {
                    icons[i].spriteName = QuartzTool.GetQuartzIconByClassId(quartz.GetClassId());
                }
            }
            if (labels != null && i < labels.Length && labels[i] != null)
            {
                labels[i].text = bHas ? QuartzTool.GetStrtngehtnName(quartz.QuartzId, quartz.Strengthen) : string.Empty;
            }
        }
    }

    void UpdateOrbment()
    {
        if (m_Card == null)
        {
            return;
        }
        if (m_CardNameLabel != null)
        {
            m_CardNameLabel.text = m_Card.GetName();
        }
        ShowOrbmentSlots(m_Card.Orbment, m_SlotIcons, m_SlotLabels);
        if (QuartzSchemeTrigger.Ins != null)
        {
            QuartzSchemeTrigger.Ins.Refresh(m_Card);
        }
        Quartz[] slots = m_Card.Orbment.QuartzSlot;
        if (m_CurSlotIndex >= 0 && m_CurSlotIndex < slots.Length && slots[m_CurSlotIndex] != null && slots[m_CurSlotIndex].IsValid())
        {
            CurChooseClassId = slots[m_CurSlotIndex].GetClassId();
        }
    }

    /// <summary>
    /// Picks a slot; a held quartz makes its class the chosen one for the gain tips.
    /// </summary>
    public void OnSlotClick(int idx)
    {
        m_CurSlotIndex = idx;
        UpdateOrbment();
    }

    public void OnStrengthenClick()
    {
        if (m_Card == null || m_CurSlotIndex < 0 || m_CurSlotIndex >= m_Card.Orbment.QuartzSlot.Length)
        {
            return;
        }
        Quartz quartz = m_Card.Orbment.QuartzSlot[m_CurSlotIndex];
        if (quartz == null || !quartz.IsValid())
        {
            return;
        }
        QuartzStrengthenWindow.Show(m_Card, quartz.Guid);
    }

    /// <summary>
    /// Steps to the next or previous card of the list that came with the screen.
    /// </summary>
    public void OnChangeCardClick(bool bNext)
    {
        if (m_Card == null || m_CardList == null || m_CardList.Count == 0)
        {
            return;
        }
        int nIndex = m_CardList.IndexOf(m_Card);
        // Adding Count - 1 steps back without going negative. With 5 cards at index 0, the
        // previous card is (0 + 4) % 5 = 4, and the next after index 4 is (4 + 1) % 5 = 0. A card
        // missing from the list (IndexOf gives -1) goes to index 0 going forward and to index 3
        // going back.
        nIndex = (nIndex + (bNext ? 1 : m_CardList.Count - 1)) % m_CardList.Count;
        m_Card = m_CardList[nIndex];
        // A slot chosen on the old card is dropped, so the new card starts with no slot chosen.
        m_CurSlotIndex = -1;
        UpdateOrbment();
    }

    public void RefreshUIForHideGo()
    {
        if (m_hideGoList == null)
        {
            return;
        }
        for (int i = 0; i < m_hideGoList.Length; i++)
        {
            if (m_hideGoList[i] != null)
            {
                // These objects are shown only while no special UI type is open.
                m_hideGoList[i].SetActive(SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE);
            }
        }
    }

    public void HandleQuartzEquip()
    {
        UpdateOrbment();
    }

    public void HandleQuartzUnEquip()
    {
        UpdateOrbment();
    }

    public void HandleQuartzStrengthen(bool bSuccess)
    {
        UpdateOrbment();
    }

    public void UpdateTutorialOnTutorialMaskClick()
    {
        // Only step 5 of the QuartzSuit tutorial ends on a mask click; any other step ignores the
        // click.
        if (TutorialRoot.IsGroupStep(TutorialGroup.QuartzSuit, 5))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
