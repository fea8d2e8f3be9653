/*
 * Browses the player's roguelike cards. A rarity filter builds a sorted list in a wrapping list
 * view, and selecting a card fills its portrait, stars, skills, attributes and equipment slot.
 * OnEnable wires the filter callbacks and selects "All". InitCardList then selects the card passed
 * to Show, but only once; after that it selects the first card. Equip and unequip requests are
 * sent from here, growth is handed to RoguelikeCardGrowthWindow, and the Handle methods redraw the
 * panels each result touches.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using System.Collections.Generic;

public class RoguelikeCardWindow : MonoBehaviour
{
	private static RoguelikeCardWindow m_Instance = null;

    public ListWrapController m_CardListWrap;
	public OptionList m_RareOptionList;

    public UISprite m_CardRareIcon;
    public UILabel m_CardNameLabel;
    public PaintNormalizer m_CardPaint;
    public UISprite m_CardEnvIcon;
    public GameObject[] m_CardStarIcon;

    public RoguelikeCardSkillItem[] m_CardSkillItem;

    public RoguelikeCardAttrItem m_MaxHPAttr;
    public RoguelikeCardAttrItem m_AttackAttr;
    public RoguelikeCardAttrItem m_DefenseAttr;
    public RoguelikeCardAttrItem m_SpeedAttr;
    public RoguelikeCardAttrItem m_CritChanceAttr;
    public RoguelikeCardAttrItem m_CritEffectAttr;
    public RoguelikeCardAttrItem m_ImpactChanceAttr;
    public RoguelikeCardAttrItem m_ImpactResistAttr;

    public UISprite m_EquipColorIcon;
    public UISprite m_EquipIcon;
    public GameObject m_EquipWindow;

    public RoguelikeCardGrowthWindow m_CardGrowthWindow;

    /// <summary>
    /// Selected card, fetched from RoguelikeData by guid. It is null after a filter change until a
    /// card is picked.
    /// </summary>
    ProtobufPacket._RoguelikeCard m_Card = null;

    List<ProtobufPacket._RoguelikeCard> m_CardList = null;

    /// <summary>
    /// Guid to select on the next list build; ulong.MaxValue means none. The first InitCardList
    /// that sees it uses it and resets it.
    /// </summary>
    ulong m_DefaultCardGuid = ulong.MaxValue;

    void OnEnable()
    {
		m_Instance = this;

		m_RareOptionList.delIsItemCanChoose = IsRareOptionItemCanChoose;
		m_RareOptionList.delOnOptionItemChoose = OnRareOptionItemChoose;
		// The delegates are assigned before ChooseOption, so the initial "All" choice goes through
		// this window's checks.
		m_RareOptionList.ChooseOption("All");
    }

    void OnDisable()
    {
		m_Instance = null;
        m_Card = null;
        if (m_CardList != null)
        {
            m_CardList.Clear();
            m_CardList = null;
        }
    }

	public static RoguelikeCardWindow Instance
	{
		get
		{
			return m_Instance;
		}
	}

    /// <summary>
    /// The guid is stored before activation so it is in place for the next InitCardList.
    /// </summary>
    public void Show(ProtobufPacket._RoguelikeCard card)
    {
        if (card == null)
        {
            return;
        }
        m_DefaultCardGuid = card.Guid;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// "All" always passes. SR, SSR and UR pass only when the player's card bag holds a card of
    /// that rarity; otherwise a notice is shown and the choice is refused. Any other name is
    /// refused.
    /// </summary>
    bool IsRareOptionItemCanChoose(OptionItem item)
    {
        if (item == null)
        {
            return false;
        }
        if (item.name == "All")
        {
            return true;
        }
		else if (item.name == "SR")
		{
			if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.SR, 0))
			{
				Games.Utils.CenterNotice(10787);
				return false;
			}
		}
		else if (item.name == "SSR")
		{
			if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.SSR, 0))
			{
				Games.Utils.CenterNotice(10787);
				return false;
			}
		}
		else if (item.name == "UR")
		{
			if (!GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardRare(CARD_RARE.UR, 0))
			{
				Games.Utils.CenterNotice(10787);
				return false;
			}
		}
		else
		{
			return false;
		}
		return true;
    }

	void OnRareOptionItemChoose(OptionItem item)
	{
		// Clearing the selection first means the rebuilt list shows no marker until InitCardList
		// selects a card.
		m_Card = null;
        InitCardList();
	}

    void InitCardList()
    {
		// The filter calls IsCardFilter, which reads the option that is currently chosen.
		m_CardList = GameManager.PlayerDataPool.RoguelikeData.CardFilter(IsCardFilter);
		if (m_CardList == null)
		{
			return;
		}
        m_CardList.Sort(RoguelikeTool.RoguelikeCardSort);
        m_CardListWrap.InitList(m_CardList.Count, OnUpdateCardItem, true);

        // Priority: the pending default guid is used once and then reset; otherwise the first card
        // of the sorted list is used. An empty list leaves m_Card as it was.
        if (m_DefaultCardGuid != ulong.MaxValue)
        {
            HandleCardItemClick(m_DefaultCardGuid);
            m_DefaultCardGuid = ulong.MaxValue;
        }
        else if (m_CardList.Count > 0 && m_CardList[0] != null)
        {
            HandleCardItemClick(m_CardList[0].Guid);
        }
    }

    bool IsCardFilter(ProtobufPacket._RoguelikeCard card)
    {
		if (card == null)
		{
			return false;
		}
		// Cards with no table row are dropped under every option, "All" included.
		Tab_Card tabCard = TableManager.GetCardByID(card.CardId, 0);
		if (tabCard == null)
		{
			return false;
		}
		if (m_RareOptionList.GetCurOptionName() == "All")
		{
			return true;
		}
		else if (m_RareOptionList.GetCurOptionName() == "SR")
		{
			return tabCard.Rare == (int)CARD_RARE.SR;
		}
		else if (m_RareOptionList.GetCurOptionName() == "SSR")
		{
			return tabCard.Rare == (int)CARD_RARE.SSR;
		}
		else if (m_RareOptionList.GetCurOptionName() == "UR")
		{
			return tabCard.Rare == (int)CARD_RARE.UR;
		}
		else
		{
			return false;
		}
    }

    void OnUpdateCardItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }
		// Out-of-range indexes are ignored, and the cell keeps its earlier content.
		if (index < 0 || index >= m_CardList.Count)
		{
			return;
		}
        RoguelikeCardItem card = item.GetComponent<RoguelikeCardItem>();
        if (card == null)
        {
            return;
        }
		if (m_CardList[index] == null)
		{
			return;
		}
        // The marker shows only on the cell whose guid equals the selected card's guid.
        card.Init(m_CardList[index], m_Card != null && m_CardList[index].Guid == m_Card.Guid);
    }

    public void HandleCardItemClick(ulong cardGuid)
    {
        // The card is read again from RoguelikeData rather than taken from the list. An unknown
        // guid sets m_Card to null and returns without touching any panel.
        m_Card = GameManager.PlayerDataPool.RoguelikeData.GetRoguelikeCard(cardGuid);
        if (m_Card == null)
        {
            return;
        }
        // Only cells that currently exist under the wrap are updated, each by comparing its guid
        // with the clicked one.
        RoguelikeCardItem[] items = m_CardListWrap.GetComponentsInChildren<RoguelikeCardItem>();
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i] != null)
            {
                items[i].UpdateChoose(items[i].GetGuid() == cardGuid);
            }
        }

        InitCardInfo();
        InitAttr();
        InitEquip();
    }

    void InitCardInfo()
    {
        if (m_Card == null)
        {
            return;
        }
		Tab_Card card = TableManager.GetCardByID(m_Card.CardId, 0);
		if (card == null)
		{
			return;
		}
        // The role row is chosen by awakening level, so the name, portrait and skill count follow
        // the card's awakening.
        Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(m_Card.Awakening), 0);
        if (roleBaseAttr == null)
        {
            return;
        }
        // The star and level rows only act as gates: if either is missing, nothing on the panel
        // changes.
        Tab_CardStar star = TableManager.GetCardStarByID(m_Card.Star, 0);
        if (star == null)
        {
            return;
        }
        int nLevel = RoguelikeTool.GetRoguelikeCardLevel(m_Card);
        Tab_CardLevel level = TableManager.GetCardLevelByID(nLevel, 0);
        if (level == null)
        {
            return;
        }
        m_CardRareIcon.spriteName = CardTool.GetRareIcon(card.Rare);
        m_CardNameLabel.text = roleBaseAttr.Name;
        m_CardPaint.Setup(roleBaseAttr.CharModelID);
        m_CardEnvIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(card.EnvironmentType);
        // The first Star icons are lit; for example, Star 3 with 6 icons lights icons 0, 1 and 2.
        for (int i = 0; i < m_CardStarIcon.Length; i++)
        {
            m_CardStarIcon[i].SetActive(i < m_Card.Star);
        }

        // Every slot is hidden first, so slots beyond the role's skill count, or whose id is -1,
        // stay hidden.
        for (int i = 0; i < m_CardSkillItem.Length; i++)
        {
            m_CardSkillItem[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < m_CardSkillItem.Length && i < roleBaseAttr.getSkillCount(); i++)
        {
            int nSkillId = RoguelikeTool.GetRoguelikeCardSkillIdByIndex(m_Card, i);
            if (nSkillId != -1)
            {
                m_CardSkillItem[i].gameObject.SetActive(true);
                m_CardSkillItem[i].Init(nSkillId);
            }
        }
    }

    void InitAttr()
    {
        if (m_Card == null)
        {
            return;
        }
        m_MaxHPAttr.Init(m_Card, AttrType.MaxHP);
        m_AttackAttr.Init(m_Card, AttrType.Attack);
        m_DefenseAttr.Init(m_Card, AttrType.Defense);
        m_SpeedAttr.Init(m_Card, AttrType.Speed);
        m_CritChanceAttr.Init(m_Card, AttrType.CritChance);
        m_CritEffectAttr.Init(m_Card, AttrType.CritEffect);
        m_ImpactChanceAttr.Init(m_Card, AttrType.ImpactChance);
        m_ImpactResistAttr.Init(m_Card, AttrType.ImpactResist);
    }

    void InitEquip()
    {
        // With no Equip object the equip icons are left untouched; an Equip whose EquipId has no
        // row hides them.
        if (m_Card == null || m_Card.Equip == null)
        {
            return;
        }
        Tab_RoguelikeEquip equip = TableManager.GetRoguelikeEquipByID(m_Card.Equip.EquipId, 0);
        if (equip != null)
        {
            m_EquipColorIcon.gameObject.SetActive(true);
            m_EquipIcon.gameObject.SetActive(true);
            m_EquipColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_CardEquiped(equip.Rare);
            m_EquipIcon.spriteName = equip.Icon;
        }
        else
        {
            m_EquipColorIcon.gameObject.SetActive(false);
            m_EquipIcon.gameObject.SetActive(false);
        }
    }

    public void OnEquipSlotClick()
    {
        if (m_Card == null || m_Card.Equip == null)
        {
            return;
        }
        // A guid other than ulong.MaxValue means something is equipped, so its tips open with the
        // flag set; an empty slot opens the equip window instead.
        if (m_Card.Equip.Guid != ulong.MaxValue)
        {
            if (RoguelikeController.Instance != null)
            {
                RoguelikeController.Instance.HandleShowEquipTips(m_Card.Equip, true);
            }
        }
        else
        {
            m_EquipWindow.SetActive(true);
        }
    }

    public void OnEquipBagClick()
    {
        m_EquipWindow.SetActive(true);
    }

    /// <summary>
    /// Sends the same packet as HandleEquipTipsEquipClick; both pair the selected card's guid with
    /// the equip's guid.
    /// </summary>
    public void HandleEquipItemEquipClick(ProtobufPacket._RoguelikeEquip equip)
    {
        if (m_Card == null || equip == null)
        {
            return;
        }

		CG_ROGUELIKE_EQUIP_PAK roguelikeEquipPak = new CG_ROGUELIKE_EQUIP_PAK();
        roguelikeEquipPak.data.CardGuid = m_Card.Guid;
        roguelikeEquipPak.data.EquipGuid = equip.Guid;
        roguelikeEquipPak.SendPacket();
    }

    public void HandleEquipItemIconClick(ProtobufPacket._RoguelikeEquip equip)
    {
        if (RoguelikeController.Instance != null)
        {
            RoguelikeController.Instance.HandleShowEquipTips(equip);
        }
    }

    public void HandleRoguelikeEquip()
    {
        InitAttr();
        InitEquip();
    }

    public void HandleRoguelikeUnEquip()
    {
        InitAttr();
        InitEquip();
    }

    public void HandleEquipTipsEquipClick(ProtobufPacket._RoguelikeEquip equip)
    {
        if (m_Card == null || equip == null)
        {
            return;
        }

		CG_ROGUELIKE_EQUIP_PAK roguelikeEquipPak = new CG_ROGUELIKE_EQUIP_PAK();
        roguelikeEquipPak.data.CardGuid = m_Card.Guid;
        roguelikeEquipPak.data.EquipGuid = equip.Guid;
        roguelikeEquipPak.SendPacket();
    }

    public void HandleEquipTipsUnEquipClick()
    {
        if (m_Card == null)
        {
            return;
        }

		CG_ROGUELIKE_UNEQUIP_PAK roguelikeUnequipPak = new CG_ROGUELIKE_UNEQUIP_PAK();
        roguelikeUnequipPak.data.CardGuid = m_Card.Guid;
        roguelikeUnequipPak.SendPacket();
    }

	public void OnGrowthClick()
	{
		// With no selected card, Show returns without opening the growth window.
		m_CardGrowthWindow.Show(m_Card);
	}

    public void HandleRoguelikeStar()
    {
        InitCardInfo();
        InitAttr();
    }

    public void HandleRoguelikeAwakening()
    {
        // The visible cells are refreshed as well, because list cells show the awakening badge;
        // the star handler does not refresh them.
        m_CardListWrap.UpdateAllItem();
        InitCardInfo();
        InitAttr();
    }

	public void HandleRoguelikeSync()
	{
		// Rebuilding the list selects again: the default guid has already been used, so the
		// selection moves to the first card of the sorted list. If the list is empty, the calls
		// below redraw the earlier card.
		InitCardList();
        InitCardInfo();
        InitAttr();
        InitEquip();
	}
}
