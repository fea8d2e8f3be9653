using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// The orbment tab of the card info window: the shown card's quartz slots, the classes they make up
/// and the scheme the card uses.
/// </summary>
public class CardOrbmentWindow : MonoBehaviour
{
    // Set by the card info window while a tutorial runs; shown when the tab opens.
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    private static CardOrbmentWindow m_Instance = null;
    public static CardOrbmentWindow Instance
    {
        get { return m_Instance; }
    }

    public UISprite[] m_SlotIcons;
    public UILabel[] m_SlotLabels;
    public CardOrbmentQuartzSetItem[] m_SetItems;
    public UILabel m_SchemeNameLabel;

    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        Refresh();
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

    Card CurCard()
    {
        return CardInfoWindow.Instance != null ? CardInfoWindow.Instance.Card : null;
    }

    void Refresh()
    {
        Card card = CurCard();
        if (card == null)
        {
            return;
        }
        OrbmentController.ShowOrbmentSlots(card.Orbment, m_SlotIcons, m_SlotLabels);
        // Each class among the held quartz gets one set item, in slot order; the rest are hidden.
        List<int> classIds = new List<int>();
        foreach (Quartz quartz in card.Orbment.QuartzSlot)
        {
            if (quartz != null && quartz.IsValid() && !classIds.Contains(quartz.GetClassId()))
            {
                classIds.Add(quartz.GetClassId());
            }
        }
        for (int i = 0; m_SetItems != null && i < m_SetItems.Length; i++)
        {
            if (m_SetItems[i] == null)
            {
                continue;
            }
            m_SetItems[i].gameObject.SetActive(i < classIds.Count);
            if (i < classIds.Count)
            {
                m_SetItems[i].Refresh(classIds[i]);
            }
        }
        RefreshQuartzScheme();
    }

    public void RefreshQuartzScheme()
    {
        Card card = CurCard();
        if (m_SchemeNameLabel == null || card == null || GameManager.PlayerDataPool.m_QuartzScheme == null)
        {
            return;
        }
        _QuartzScheme scheme = GameManager.PlayerDataPool.m_QuartzScheme.GetCardQuartzScheme(card.Guid);
        m_SchemeNameLabel.text = scheme != null ? scheme.schemeName : string.Empty;
    }

    public void HandleQuartzEquip(GC_QUARTZ_EQUIP packet)
    {
        Card card = CurCard();
        if (packet != null && card != null && packet.CardGuid == card.Guid)
        {
            Refresh();
        }
    }

    public void HandleQuartzUnEquip()
    {
        Refresh();
    }

    public void HandleQuartzStrengthen()
    {
        Refresh();
    }
}
