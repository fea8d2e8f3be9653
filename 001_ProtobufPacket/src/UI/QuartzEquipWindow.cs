/*
 * Lets the player pick a card from the card bag and a quartz from the quartz bag, then sends equip
 * or unequip requests for a chosen slot. The server's replies come back through the Handle
 * methods, which redraw the slots and the bag list. Both lists are ListWrapControllers that call
 * back per item with an index into the bag lists, so every redraw reads the bags afresh. While a
 * scheme preview is set, UpdateSlots draws a built orbment in place of the card's own, but equip
 * and unequip still act on the card's real slots.
 */
using System.Collections.Generic;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// Equipping quartz on a card chosen from the card list; a scheme picked in the scheme list is
/// previewed in the slots until the list closes. A slot is chosen, then its quartz taken off, or
/// the quartz chosen from the bag's list put in it.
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
    public ListWrapController m_CardListWrap;
    public ListWrapController m_QuartzListWrap;

    private Card m_Card = null;
    private _QuartzScheme m_PreviewScheme = null;
    /// <summary>
    /// The chosen slot starts at 0, so an equip with no slot clicked targets the first slot.
    /// </summary>
    private int m_SlotIndex = 0;
    /// <summary>
    /// UpdateQuartzList drops this choice once the quartz is no longer in the bag, for example
    /// after it is equipped.
    /// </summary>
    private Quartz m_ChooseQuartz = null;

    void Awake()
    {
        m_Instance = this;
    }

    void OnEnable()
    {
        // The card list length is taken from the card bag each time the window is enabled.
        m_CardListWrap.InitList(GameManager.PlayerDataPool.PlayerCardBag.CardList.Count, OnUpdateCardItem);
        UpdateQuartzList();
    }

    void OnUpdateCardItem(GameObject item, int index)
    {
        List<Card> cards = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        CardBagItemLogic cardItem = item.GetComponent<CardBagItemLogic>();
        if (cardItem != null && index >= 0 && index < cards.Count)
        {
            // The second argument marks the chosen card's item, so HandleChooseCardItem redraws
            // all items to move the mark.
            cardItem.InitNormal(cards[index], cards[index] == m_Card);
        }
    }

    void UpdateQuartzList()
    {
        List<Quartz> bag = GameManager.PlayerDataPool.PlayerQuartzBag.QuartzList;
        if (m_ChooseQuartz != null && !bag.Contains(m_ChooseQuartz))
        {
            m_ChooseQuartz = null;
        }
        m_QuartzListWrap.InitList(bag.Count, OnUpdateQuartzItem);
    }

    // a quartz of the bag; its click chooses it
    void OnUpdateQuartzItem(GameObject item, int index)
    {
        List<Quartz> bag = GameManager.PlayerDataPool.PlayerQuartzBag.QuartzList;
        if (index < 0 || index >= bag.Count)
        {
            return;
        }
        Quartz quartz = bag[index];
        QuartzItem quartzItem = item.GetComponent<QuartzItem>();
        if (quartzItem != null)
        {
            quartzItem.Init(quartz, quartz == m_ChooseQuartz);
        }
        // The click handler is replaced on every redraw, so it always chooses the quartz now at
        // this index. Redrawing all items then moves the highlight.
        UIEventListener.Get(item).onClick = delegate(GameObject go)
        {
            m_ChooseQuartz = quartz;
            m_QuartzListWrap.UpdateAllItem();
        };
    }

    public void OnSlotClick(int idx)
    {
        m_SlotIndex = idx;
    }

    // the chosen quartz of the bag goes into the chosen slot of the card
    public void OnEquipClick()
    {
        // A card and a quartz must both be chosen. The slot index is sent as it stands.
        if (m_Card == null || m_ChooseQuartz == null)
        {
            return;
        }
        CG_QUARTZ_EQUIP_PAK pak = new CG_QUARTZ_EQUIP_PAK();
        pak.data.QuartzGuid = m_ChooseQuartz.Guid;
        pak.data.CardGuid = m_Card.Guid;
        pak.data.SlotIndex = m_SlotIndex;
        pak.SendPacket();
    }

    // the quartz of the chosen slot comes off the card into the bag
    public void OnUnEquipClick()
    {
        if (m_Card == null || m_SlotIndex < 0 || m_SlotIndex >= m_Card.Orbment.QuartzSlot.Length)
        {
            return;
        }
        // This reads the card's real slot, not the preview, so a scheme preview never changes what
        // comes off.
        Quartz quartz = m_Card.Orbment.QuartzSlot[m_SlotIndex];
        if (quartz == null || !quartz.IsValid())
        {
            return;
        }
        CG_QUARTZ_UNEQUIP_PAK pak = new CG_QUARTZ_UNEQUIP_PAK();
        pak.data.QuartzGuid = quartz.Guid;
        pak.data.CardGuid = m_Card.Guid;
        pak.SendPacket();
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
        // Switching card drops any preview, so the new card's own slots are drawn.
        m_PreviewScheme = null;
        m_CardListWrap.UpdateAllItem();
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
        // The loop stops at the shorter of the scheme's list and the slot count. A guid found in
        // neither the bag nor the card leaves its slot empty.
        for (int i = 0; i < m_PreviewScheme.quartzs.Count && i < preview.QuartzSlot.Length; i++)
        {
            Quartz quartz = GameManager.PlayerDataPool.PlayerQuartzBag.GetQuartz(m_PreviewScheme.quartzs[i]);
            if (quartz == null)
            {
                quartz = m_Card.Orbment.GetQuartz(m_PreviewScheme.quartzs[i]);
            }
            if (quartz != null)
            {
                // The preview orbment takes quartz as proto records, so each found quartz is first
                // written into one by BuildProtoQuartz.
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
        // With the preview gone, the slots show the card's own orbment again.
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
        // A card without a scheme shows an empty name.
        m_SchemeNameLabel.text = scheme != null ? scheme.schemeName : string.Empty;
    }

    public void HandleQuartzEquip(GC_QUARTZ_EQUIP packet)
    {
        // The slots are redrawn only when the reply is for the shown card. The bag list is always
        // redrawn, since the equipped quartz has left the bag.
        if (packet != null && m_Card != null && packet.CardGuid == m_Card.Guid)
        {
            UpdateSlots();
        }
        UpdateQuartzList();
    }

    public void HandleQuartzUnEquip()
    {
        // Unequip redraws both parts, because the quartz moves from the card back into the bag.
        UpdateSlots();
        UpdateQuartzList();
    }

    public void HandleQuartzStrengthen()
    {
        // Strengthening changes only the slot name, so the bag list is left as it is.
        UpdateSlots();
    }
}
