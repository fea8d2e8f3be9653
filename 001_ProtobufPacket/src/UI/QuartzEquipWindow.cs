using ProtobufPacket;
using UnityEngine;

/// <summary>
/// Equipping quartz on a card chosen from the card list; a scheme picked in the scheme list is
/// previewed in the slots until the list closes.
/// </summary>
public class QuartzEquipWindow : MonoBehaviour
{
    private static QuartzEquipWindow m_Instance = null;
    public static QuartzEquipWindow Instance
    {
        get { return m_Instance; }
    }

    public UISprite[] m_SlotIcons;
    public UILabel[] m_SlotLabels;
    public UILabel m_SchemeNameLabel;

    private Card m_Card = null;
    private _QuartzScheme m_PreviewScheme = null;

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    public void HandleChooseCardItem(CardBagItemLogic item)
    {
        if (item == null || item.Card == null)
        {
            return;
        }
        m_Card = item.Card;
        m_PreviewScheme = null;
        UpdateSlots();
        RefreshCardQuartzScheme();
    }

    void UpdateSlots()
    {
        if (m_Card == null)
        {
            return;
        }
        if (m_PreviewScheme == null)
        {
            OrbmentController.ShowOrbmentSlots(m_Card.Orbment, m_SlotIcons, m_SlotLabels);
            return;
        }
        // The preview puts the scheme's quartz in the slots in its order; each is found in the
        // quartz bag or on the card.
        Orbment preview = new Orbment();
        for (int i = 0; i < m_PreviewScheme.quartzs.Count && i < preview.QuartzSlot.Length; i++)
        {
            Quartz quartz = GameManager.PlayerDataPool.PlayerQuartzBag.GetQuartz(m_PreviewScheme.quartzs[i]);
            if (quartz == null)
            {
                quartz = m_Card.Orbment.GetQuartz(m_PreviewScheme.quartzs[i]);
            }
            if (quartz != null)
            {
                _QUARTZ protoQuartz = new _QUARTZ();
                quartz.BuildProtoQuartz(protoQuartz);
                preview.UpdateQuartzByIndex(protoQuartz, i);
            }
        }
        OrbmentController.ShowOrbmentSlots(preview, m_SlotIcons, m_SlotLabels);
    }

    public void HandleQuartzSchemePreview(_QuartzScheme scheme)
    {
        m_PreviewScheme = scheme;
        UpdateSlots();
    }

    public void HandleClearCache()
    {
        m_PreviewScheme = null;
        UpdateSlots();
    }

    public void RefreshCardQuartzScheme()
    {
        if (m_SchemeNameLabel == null || m_Card == null || GameManager.PlayerDataPool.m_QuartzScheme == null)
        {
            return;
        }
        _QuartzScheme scheme = GameManager.PlayerDataPool.m_QuartzScheme.GetCardQuartzScheme(m_Card.Guid);
        m_SchemeNameLabel.text = scheme != null ? scheme.schemeName : string.Empty;
    }

    public void HandleQuartzEquip(GC_QUARTZ_EQUIP packet)
    {
        if (packet != null && m_Card != null && packet.CardGuid == m_Card.Guid)
        {
            UpdateSlots();
        }
    }

    public void HandleQuartzUnEquip()
    {
        UpdateSlots();
    }

    public void HandleQuartzStrengthen()
    {
        UpdateSlots();
    }
}
