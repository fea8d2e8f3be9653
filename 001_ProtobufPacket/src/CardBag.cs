/*
 * Keeps the client's copy of the player's cards, card pieces and owned skins, plus the guids of
 * the summoned, tutorial and roguelike cards, where ulong.MaxValue means "none". Server messages
 * arrive through the HandlePacket overloads, which change these lists and then notify whichever UI
 * windows currently have a live static instance. Lookup and filter methods read the same lists for
 * the UI, and GetCard also falls back to borrowed cards and the hire card. Separate "new" markers
 * for cards and skins drive red-dot hints until the UI removes them. Card burn rewards are
 * collected across several drop packets, merged into one drop when the finish packet arrives, and
 * shown once by ShowBurnDrop.
 */
using System.Collections.Generic;

public class CardBag
{
	/// <summary>
	/// Holds the merged drop from the most recent GC_CARDBURN_AWARD_FINISH and is overwritten on
	/// each finish.
	/// </summary>
	private ProtobufPacket._DROP_LIST _DropItem = null;
	/// <summary>
	/// Collects one drop per GC_DROP_LIST packet until a GC_CARDBURN_AWARD_FINISH merges the whole
	/// batch and clears it.
	/// </summary>
	List<ProtobufPacket._DROP_LIST> _dropList = new List<ProtobufPacket._DROP_LIST>();
	/// <summary>
	/// Merged drop waiting for ShowBurnDrop; null means there is nothing left to show.
	/// </summary>
	private ProtobufPacket.GC_DROP_LIST _showDropList = null;

	/// <summary>
	/// Runs CleanUp so a new bag starts in the same state as a bag that has just been reset.
	/// </summary>
	public CardBag()
	{
		CleanUp();
	}

	/// <summary>
	/// Empties the card, piece and skin lists and both "new" marker lists, then sets the call and
	/// roguelike guids back to ulong.MaxValue. The tutorial guid, the borrow list and the burn-drop
	/// fields keep their values.
	/// </summary>
	public void CleanUp()
	{
		m_CardList.Clear();
		m_CardPieceList.Clear();
		m_CardSkinList.Clear();
		m_NewCardGuidList.Clear();
		m_NewSkinList.Clear();

		m_CallCardGuid = ulong.MaxValue;
		m_RoguelikeCardGuid = ulong.MaxValue;
	}

	/// <summary>
	/// Searches in a fixed order: owned cards first, then the borrowed list held by
	/// UIBattlePrepareChoose when bIncludeBorrow is true, then the hire card when CardThemeTool
	/// recognises the guid. Entries that fail IsValid are skipped, and the first match is returned.
	/// ulong.MaxValue returns null at once.
	/// </summary>
	public Card GetCard(ulong guid, bool bIncludeBorrow = true)
	{
		if (guid == ulong.MaxValue)
			return null;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i].Guid != guid)
				continue;

			return m_CardList[i];
		}

		// The borrowed list comes from the prepare-choose screen, not from m_BorrowCardList, so
		// the borrow search is skipped whenever that screen instance or its list is null.
		if (bIncludeBorrow && UIBattlePrepareChoose.Ins != null && UIBattlePrepareChoose.Ins.BorrowCardList != null)
		{
			List<Card> borrowCardList = UIBattlePrepareChoose.Ins.BorrowCardList;
			if (borrowCardList != null)
			{
				for (int i = 0; i < borrowCardList.Count; i++)
				{
					if (borrowCardList[i] == null || borrowCardList[i].IsValid() == false)
						continue;

					if (borrowCardList[i].Guid != guid)
						continue;

					return borrowCardList[i];
				}
			}
		}

		// 返回临时英雄卡
		if (CardThemeTool.IsHireCard(guid) && CardThemeTool.Data() != null)
			return CardThemeTool.Data().HireCard;

		return null;
	}

	/// <summary>
	/// -1 means no id. Otherwise the method returns the first valid piece whose CardId matches.
	/// </summary>
	public CardPiece GetCardPiece(int nCardId)
	{
		if (nCardId == -1)
			return null;

		for (int i = 0; i < m_CardPieceList.Count; i++)
		{
			if (m_CardPieceList[i] == null || m_CardPieceList[i].IsValid() == false)
				continue;

			if (m_CardPieceList[i].CardId != nCardId)
				continue;

			return m_CardPieceList[i];
		}

		return null;
	}

	/// <summary>
	/// Among owned cards with nCardId, picks the one with the highest Star, and breaks ties with
	/// the higher Level. A card with equal star and level does not replace the earlier one.
	/// Example: star 4 level 10, star 5 level 1, star 5 level 20 returns the third card.
	/// </summary>
	public Card GetCard_MaxPower(int nCardId)
	{
		// The fresh Card is a placeholder. While it fails IsValid, the first matching card
		// replaces it. If it is still invalid after the loop, the method returns null.
		Card card = new Card();
		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i].CardId != nCardId)
				continue;

			if (card.IsValid() == false || 
				m_CardList[i].Star > card.Star ||
				(m_CardList[i].Star == card.Star && m_CardList[i].Level > card.Level))
			{
				card = m_CardList[i];
			}
		}

		if (card.IsValid())
			return card;

		return null;
	}

	/// <summary>
	/// Appends each non-null card info as a new Card and records its guid in m_NewCardGuidList,
	/// where it stays until DelNewCardGuid removes it. An empty packet returns before any UI
	/// refresh runs.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_ADD packet)
	{
		if (packet == null)
			return;

		if (packet.CardInfo.Count <= 0)
			return;

		for (int i = 0; i < packet.CardInfo.Count; i++)
		{
			if (packet.CardInfo[i] == null)
				continue;

			Card card = new Card();
			card.BuildFromProtoCard(packet.CardInfo[i], ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
			m_CardList.Add(card);
			m_NewCardGuidList.Add(card.Guid);
		}

		// 外部回调
		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardAdd();

		if (MainUI.Ins != null)
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);

		if (GuildMainRoot.Ins != null)
			GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);
	}

	/// <summary>
	/// Full resync: the card, piece and skin lists are rebuilt from the packet, and the call,
	/// tutorial and roguelike guids are overwritten. The new-card and new-skin markers stay as they
	/// were, and no UI is notified.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_SYNC packet)
	{
		if (packet == null)
			return;

		// 卡牌信息同步
		m_CardList.Clear();
		{
			for (int i = 0; i < packet.CardList.Count; i++)
			{
				Card card = new Card();
				card.BuildFromProtoCard(packet.CardList[i], ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.NONE);
				m_CardList.Add(card);
			}
		}

		// 碎片信息同步
		m_CardPieceList.Clear();
		{
			for (int i = 0; i < packet.CardPieceList.Count; i++)
			{
				CardPiece piece = new CardPiece();
				piece.BuildFromProtoCardPiece(packet.CardPieceList[i]);
				m_CardPieceList.Add(piece);
			}
		}

		// 皮肤信息同步
		m_CardSkinList.Clear();
		m_CardSkinList.AddRange(packet.CardSkinList);

		// Taken as sent. A call guid of ulong.MaxValue makes every call-card getter report that no
		// card is summoned.
		m_CallCardGuid = packet.CallCardGuid;
		m_TutorialCardGuid = packet.TutorialCardGuid;
		m_RoguelikeCardGuid = packet.RoguelikeCardGuid;
	}

	/// <summary>
	/// For each card info, rebuilds the first owned card with the same guid and passes the update
	/// type on to BuildFromProtoCard; guids not in the bag are ignored. After the loop, exactly one
	/// UI branch runs, chosen by UpdateType.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_UPDATE packet)
	{
		if (packet == null)
			return;

		// Stays -1 unless a TRANSFERCOLOR entry matches an owned card. It is read after the
		// rebuild, so it holds the card's current DyeColorID, taken from the last matching entry
		// in the packet.
		int nLastDyeColorId = -1;

		for (int i = 0; i < packet.CardInfo.Count; i++)
		{
			for (int j = 0; j < m_CardList.Count; j++)
			{
				if (m_CardList[j].Guid != packet.CardInfo[i].Guid)
					continue;

				m_CardList[j].BuildFromProtoCard(packet.CardInfo[i], (ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE)packet.UpdateType);

				// Adds an awakening-skin marker only when the card's table row points to an
				// existing skin row and the card has reached GetMaxAwakening. The marker carries
				// this card's guid, so only this card reports it as new.
				if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.AWAKENING)
				{
					Games.Table.Tab_Card card = m_CardList[j].GetTable_Card();

					if (card != null)
					{
						Games.Table.Tab_CardSkinData skinData = Games.Table.TableManager.GetCardSkinDataByID(card.AwakeningSkin, 0);
						if (skinData != null && m_CardList[j].Awakening >= m_CardList[j].GetMaxAwakening())
							m_NewSkinList.Add(new CardNewSkin(card.AwakeningSkin, m_CardList[j].Guid));
					}
				}
				else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.TRANSFERCOLOR)
				{
					nLastDyeColorId = m_CardList[j].DyeColorID;
				}

				// Only the first bag entry with this guid is rebuilt; the search then moves on to
				// the next card info.
				break;
			}
		}

		// 外部回调
		if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.EXP)
		{
			if (CardBagController.Instance != null)
				CardBagController.Instance.HandleCardUpdate_Exp();
			if (CardGrowthWindow.Instance != null)
				CardGrowthWindow.Instance.HandleCardUpdate_Exp();
			if (CardLevelWindow.Instance != null)
				CardLevelWindow.Instance.HandleCardUpdate();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.STAR)
		{
			if (CardBagController.Instance != null)
				CardBagController.Instance.HandleCardUpdate_Star();
			if (CardGrowthWindow.Instance != null)
				CardGrowthWindow.Instance.HandleCardUpdate_Star();
			if (CardStarWindow.Instance != null)
				CardStarWindow.Instance.HandleCardUpdate();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.AWAKENING)
		{
			if (CardBagController.Instance != null)
				CardBagController.Instance.HandleCardUpdate_Awakening();
			if (CardGrowthWindow.Instance != null)
				CardGrowthWindow.Instance.HandleCardUpdate_Awakening();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.SKILLLEVEL)
		{
			if (CardGrowthWindow.Instance != null)
				CardGrowthWindow.Instance.HandleCardUpdate_Skill();
            if(CardLevelWindow.Instance != null)
                CardLevelWindow.Instance.HandleCardUpdate();
		    if (CardStarWindow.Instance != null)
		        CardStarWindow.Instance.HandleCardUpdate();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.SKILLACTIVE)
		{
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.ISLOCKED)
		{
			if (CardBagController.Instance != null)
				CardBagController.Instance.HandleCardUpdate_Lock();
			if (CardInfoWindow.Instance != null)
				CardInfoWindow.Instance.LockTagSpriteShow();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.BABY)
		{
			if (CardInfoWindow.Instance != null)
				CardInfoWindow.Instance.UpdateIsBaby();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.CURSKIN)
		{
			if (CardSkinWindow.Instance != null)
				CardSkinWindow.Instance.HandleCardCurSkinUpdate();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.INTIMACY)
		{
			if(UIControllerBase<IntimacyController>.Instance() != null)
				UIControllerBase<IntimacyController>.Instance().UpdateIntimacy();
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.TRANSFERCOLOR)
		{
			if (UIDyeColorPanel.Ins != null)
				UIDyeColorPanel.Ins.HandleCardChangeColor(nLastDyeColorId);
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.MODELSKIN)
		{
			// Recreates the player's summoned model only when the summoned card's guid is among
			// the updated cards and the player already has a call card object. The ornament effect
			// handler is refreshed either way.
			Card call = GetCallCard();
			if (call != null)
			{
				for (int i = 0; i < packet.CardInfo.Count; ++i)
				{
					if (call.Guid == packet.CardInfo[i].Guid)
					{
						Games.LogicObj.Obj_Player player = Games.LogicObj.ObjManager.MainPlayer;
						if (player != null && player.CallCard != null)
						{
							player.CreateCallCard(call.CardId, call.CurSkinId, call.GetCharModelId(),call.DyeColorID,call.OrnamentEffectId);    
						}
						break;
					}
				}
			}

			if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.OrnamentEffect != null)
			{
				GameManager.PlayerDataPool.OrnamentEffect.UpdateHandler();
			}
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.INTIMACYLEVEL)
		{
			// Refreshes intimacy, shows the level-up window and saves the collect red-dot flag for
			// the card currently open in the intimacy controller.
			if (UIControllerBase<IntimacyController>.Instance() != null)
			{
				UIControllerBase<IntimacyController>.Instance().UpdateIntimacy();
				UIControllerBase<IntimacyController>.Instance().ShowUpWindow(); 

				if(UIControllerBase<IntimacyController>.Instance().Card != null)
                    PlayerPreferenceData.SaveCardCollectRed(UIControllerBase<IntimacyController>.Instance().Card.Guid, true);
			}
		}
		else if (packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.INTIMACYTITLE)
		{
			if(UIControllerBase<IntimacyTitle>.Instance() != null)
				UIControllerBase<IntimacyTitle>.Instance().HandleUpdateTitle();
            if (UIControllerBase<IntimacyController>.Instance() != null)
                UIControllerBase<IntimacyController>.Instance().SetIntiamcyTitle();
		}
		else if(packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.AWARKENING_SKILLLEVEL)
		{
			if (CardAwakeningSkillWindow.Instance != null)
				CardAwakeningSkillWindow.Instance.HandleCardUpdate();

			if(CardInformationWindow.Instance != null)
				CardInformationWindow.Instance.HandleCardUpdate();
		}
		else if(packet.UpdateType == (int)ProtobufPacket.GC_CARD_UPDATE.UPDATETYPE.PROMOTE_PERMENT)
		{
			if (UIFuLingBurn.Ins != null)
				UIFuLingBurn.Ins.OnSyncCardUpdate();
		}
	}

	/// <summary>
	/// The piece with the made card's id is removed when the packet count is zero or less;
	/// otherwise it is rebuilt. The break after RemoveAt keeps the loop from running on shifted
	/// indexes. The made card is not added here; only its guid goes to the controller.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_MAKE packet)
	{
		if (packet == null)
			return;

		// 碎片扣除
		for (int j = 0; j < m_CardPieceList.Count; j++)
		{
			if (m_CardPieceList[j] == null || m_CardPieceList[j].IsValid() == false)
				continue;

			if (m_CardPieceList[j].CardId != packet.PieceInfo.CardId)
				continue;

			if(packet.PieceInfo.Count <= 0)
				m_CardPieceList.RemoveAt(j);
			else
				m_CardPieceList[j].BuildFromProtoCardPiece(packet.PieceInfo);
			break;
		}

		// 外部回调
		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardMake(packet.MakeCardGuid);

		if (MainUI.Ins != null)
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);

		if (GuildMainRoot.Ins != null)
			GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);
	}

	/// <summary>
	/// Update or insert: bHide records that a piece with this card id was found and rebuilt.
	/// Otherwise a new piece is appended, so pieces are keyed by card id.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_PIECE packet)
	{
		if (packet == null)
			return;

		// 碎片更新
		bool bHide = false;
		for (int j = 0; j < m_CardPieceList.Count; j++)
		{
			if (m_CardPieceList[j] == null || m_CardPieceList[j].IsValid() == false)
				continue;

			if (m_CardPieceList[j].CardId != packet.PieceInfo.CardId)
				continue;

			bHide = true;
			m_CardPieceList[j].BuildFromProtoCardPiece(packet.PieceInfo);
			break;
		}

		if (!bHide)
		{
			CardPiece piece = new CardPiece();
			piece.BuildFromProtoCardPiece(packet.PieceInfo);
			m_CardPieceList.Add(piece);
		}

		// 外部回调
		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardPiece();

		if (MainUI.Ins != null)
			MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);
		if (GuildMainRoot.Ins != null)
			GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Card);
	}

	/// <summary>
	/// Each guid removes at most the first valid owned card with that guid, and unknown guids are
	/// skipped. The break after RemoveAt is needed because index j now points at the following
	/// card. Deleted guids are not removed from m_NewCardGuidList.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_DELETE packet)
	{
		if (packet == null)
			return;

		for (int i = 0; i < packet.Guid.Count; i++)
		{
			for (int j = 0; j < m_CardList.Count; j++)
			{
				if (m_CardList[j] == null || m_CardList[j].IsValid() == false)
					continue;

				if (m_CardList[j].Guid != packet.Guid[i])
					continue;

				m_CardList.RemoveAt(j);

				break;
			}
		}

		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardDelete();

        if (CardGrowthWindow.Instance != null)
            CardGrowthWindow.Instance.HandleCardDelete();
	}

	/// <summary>
	/// Needs both the skin row and its card row, and skips skins already owned. IsHaveCardSkin is
	/// called without a card guid, so skins with AccessType 1 always count as not owned and are
	/// appended. Only skins that are neither the card's default nor AccessType 1 get a new-skin
	/// marker, and its ulong.MaxValue guid matches every card.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_SKIN_ADD packet)
	{
		if (packet == null)
			return;

		Games.Table.Tab_CardSkinData skinData = Games.Table.TableManager.GetCardSkinDataByID(packet.SkinId, 0);
		if (skinData == null)
			return;

		Games.Table.Tab_Card card = Games.Table.TableManager.GetCardByID((int)skinData.CardId, 0);
		if (card == null)
			return;

		if (IsHaveCardSkin(packet.SkinId))
			return;

		m_CardSkinList.Add(packet.SkinId);

		if (packet.SkinId != card.DefaultSkin && skinData.AccessType != 1)
			m_NewSkinList.Add(new CardNewSkin(packet.SkinId, ulong.MaxValue));

		if (CardSkinWindow.Instance != null)
			CardSkinWindow.Instance.HandleCardSkinAdd();
	}

	/// <summary>
	/// Looks the card up including borrowed and hire cards. The quartz windows are refreshed only
	/// when the orbment reports that it updated a quartz with the packet's guid.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_QUARTZ_STRENGTHEN packet)
	{
		if (packet.QuartzInfo == null)
			return;

		//更新卡牌战斗信息强化的是卡组卡牌
		Card card = GetCard(packet.CardGuid, true);
		if (card == null)
		{
			return;
		}

		Orbment _orbment = card.Orbment;
		if (_orbment == null)
		{
			return;
		}

		if (!_orbment.UpdateQuartzByGuid(packet.QuartzInfo))
			return;
        
		if (OrbmentController.Instance != null)
			OrbmentController.Instance.HandleQuartzStrengthen(true);

		if (QuartzEquipWindow.Instance != null)
			QuartzEquipWindow.Instance.HandleQuartzStrengthen();
		if (CardOrbmentWindow.Instance != null)
			CardOrbmentWindow.Instance.HandleQuartzStrengthen();
	}

    /// <summary>
    /// Writes the packet quartz into the given slot of the card's orbment; this handler refreshes
    /// no UI.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_QUARTZ_EQUIP packet)
    {
        Card card = GetCard(packet.CardGuid, true);
        if (card == null)
        {
            return;
        }

        Orbment _orbment = card.Orbment;
        if (_orbment == null)
        {
            return;
        }

        _orbment.UpdateQuartzByIndex(packet.Quartz, packet.SlotIndex);
    }

    /// <summary>
    /// Removes the quartz with the packet's guid from the card's orbment; a missing card or orbment
    /// ends the handler silently.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_QUARTZ_UNEQUIP packet)
    {
        if (packet.Quartz == null)
            return;

        Card card = GetCard(packet.CardGuid, true);
		if (card == null)
			return;

		Orbment _orbment = card.Orbment;
		if (_orbment == null)
		{
			return;
		}

		_orbment.DeleteQuartz(packet.Quartz.Guid);
	}

	/// <summary>
	/// Stores the summoned guid without checking that the card is in the bag. If it is not found
	/// later, the call-card getters return -1 or null.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARD_CALL packet)
	{
		if (packet == null)
			return;

		m_CallCardGuid = packet.CardGuid;

		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardCall();

		if (CardInfoWindow.Instance != null)
		{
			CardInfoWindow.Instance.CallCardBtnShow();
			CardInfoWindow.Instance.LockTagSpriteShow();
			CardInfoWindow.Instance.UpdateIsBaby();
		}

		if (UIControllerBase<IntimacyController>.Instance() != null)
			UIControllerBase<IntimacyController>.Instance().UpdateCallCardState();
	}

	public void HandlePacket(ProtobufPacket.GC_CARD_UNCALL packet)
	{
		if (packet == null)
			return;

		// An unsummon for a different guid is ignored, so a stale message cannot clear a newer
		// summon.
		if (m_CallCardGuid != packet.CardGuid)
			return;

		m_CallCardGuid = ulong.MaxValue;

		if (CardBagController.Instance != null)
			CardBagController.Instance.HandleCardCall();

		if (CardInfoWindow.Instance != null)
		{
			CardInfoWindow.Instance.CallCardBtnShow();
			CardInfoWindow.Instance.LockTagSpriteShow();
			CardInfoWindow.Instance.UpdateIsBaby();
		}

		if (UIControllerBase<IntimacyController>.Instance() != null)
			UIControllerBase<IntimacyController>.Instance().UpdateCallCardState();
	}

	public void HandlePacket(ProtobufPacket.GC_CARD_TUTORIAL packet)
	{
		if (packet == null)
			return;

		// Only records the guid; no UI is notified.
		m_TutorialCardGuid = packet.CardGuid;
	}

	public void HandlePacket(ProtobufPacket.GC_CARDPIECE_UPDATE packet)
	{
		if (packet == null)
			return;

		// Only pieces already in the bag are updated. For an unknown id the method returns early,
		// so the guild donate count is not updated either.
		CardPiece piece = GetCardPiece((int)packet.PieceID);
		if (piece == null)
			return;

		piece.Count = packet.Count;
        
        if (GameManager.PlayerDataPool.GuildData != null)
            GameManager.PlayerDataPool.GuildData.GiveCount = packet.DonateToday;

		if (UIGuildPieceExchange.Instance != null)
			UIGuildPieceExchange.Instance.Refresh();
	}

	/// <summary>
	/// Returning false removes the card from any filter or hire-card result that receives this
	/// delegate.
	/// </summary>
	public delegate bool SelfCardFilter(Card card);

    public List<Card> CardFilter_Battle(Games.GlobeDefine.CardSortType type = Games.GlobeDefine.CardSortType.Invalid, SelfCardFilter deleSelfCardFilter = null, params int[] classid)
	{
		return CardFilter(type, deleSelfCardFilter, classid);
	}

    /// <summary>
    /// Material candidates for feeding card: the target itself (compared by reference), invalid
    /// entries, cards rejected by the delegate and cards with class id -1 are excluded. When the
    /// target is at max level, a candidate must also pass IsCanSkillUp, and card id 303 is excluded
    /// for an orange target.
    /// </summary>
    public List<Card> CardFilter_Exp(Card card, Games.GlobeDefine.CardSortType type = Games.GlobeDefine.CardSortType.Invalid, SelfCardFilter deleSelfCardFilter = null)
	{
		//!!此处过滤主角卡牌.
		List<Card> list = new List<Card>();

		if (card == null || card.IsValid() == false)
			return list;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i] == card)
				continue;

			if (deleSelfCardFilter != null && !deleSelfCardFilter.Invoke(m_CardList[i]))
				continue;

			if (m_CardList[i].GetClassId() == -1)
				continue;

			// 满级判断
			if (card.IsLevelMax())
			{
				// 技能强化判断
				if (card.IsCanSkillUp(m_CardList[i]) == false)
					continue;

				// 万圣节3卡牌伪吃
				if (card.GetRare() == (int)Games.GlobeDefine.CARD_RARE.ORANGE && m_CardList[i].CardId == 303)
					continue;
			}

			list.Add(m_CardList[i]);
		}

		// When CardTool has no comparison for the sort type, the list keeps bag order.
		System.Comparison<Card> func = CardTool.GetSortFunc(type);
		if (func != null)
			list.Sort(func);

		return list;
	}

	/// <summary>
	/// Returns an empty list when the target is invalid or has no star table row for its current
	/// star. Example: a target at star 3 whose row has MaterialStar 3 accepts only 3-star non-token
	/// candidates, and with IsNeedSameRare 1 they must also match the target's rarity.
	/// </summary>
	public List<Card> CardFilter_Star(Card card, Games.GlobeDefine.CardSortType type = Games.GlobeDefine.CardSortType.Invalid, SelfCardFilter deleSelfCardFilter = null)
	{
		List<Card> list = new List<Card>();

		if (card == null || card.IsValid() == false)
			return list;

		Games.Table.Tab_CardStar tabStar = Games.Table.TableManager.GetCardStarByID(card.Star, 0);
		if (tabStar == null)
			return list;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i] == card)
				continue;

			if (deleSelfCardFilter != null && !deleSelfCardFilter.Invoke(m_CardList[i]))
				continue;

			// bOther marks a Token-class candidate already accepted by its growth-star row, which
			// must equal the target's star. Tokens without such a row fall through to the normal
			// material-star and rarity rules.
			bool bOther = false;
			if (m_CardList[i].GetTable_Card().ClassId == (int)Games.GlobeDefine.CardClassType.Token)
			{
				Games.Table.Tab_CardGrowthStar starData = Games.Table.TableManager.GetCardGrowthStarByID(m_CardList[i].GetTable_Card().SubClassId, 0);
				if (starData != null)
				{
					if(starData.Star != card.Star)
						continue;

					bOther = true;
				}
			}

			if (!bOther)
			{
				if (m_CardList[i].Star != tabStar.MaterialStar)
					continue;

				if (tabStar.IsNeedSameRare == 1)
				{
					if (m_CardList[i].GetRare() != card.GetRare())
						continue;
				}
			}

			// 万圣节3卡牌伪吃
			if (card.IsLevelMax() && card.GetRare() == (int)Games.GlobeDefine.CARD_RARE.ORANGE && m_CardList[i].CardId == 303)
				continue;
			
			list.Add(m_CardList[i]);
		}

		System.Comparison<Card> func = CardTool.GetSortFunc(type);
		if (func != null)
			list.Sort(func);

		return list;
	}

	/// <summary>
	/// Keeps non-null cards that pass the delegate and whose class id is in classid. An empty
	/// classid keeps all classes. Unlike the Exp and Star filters, there is no IsValid check here.
	/// </summary>
	public List<Card> CardFilter(Games.GlobeDefine.CardSortType type = Games.GlobeDefine.CardSortType.Invalid, SelfCardFilter deleSelfCardFilter = null, params int[] classid)
	{
		List<Card> list = new List<Card>();
		
		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null)
				continue;

			// 外部接口扩展
			if (deleSelfCardFilter != null)
			{
				if (deleSelfCardFilter.Invoke(m_CardList[i]) == false)
					continue;
			}
			
			// 内部筛选机制
			// 类型
			if (classid.Length > 0)
			{
				bool bFind = false;
				for (int j = 0; j < classid.Length; j++)
				{
					if (m_CardList[i].GetClassId() == classid[j])
					{
						bFind = true;
						break;
					}
				}

				if (bFind == false)
					continue;
			}

			list.Add(m_CardList[i]);
		}

		System.Comparison<Card> func = CardTool.GetSortFunc(type);
		if (func != null)
			list.Sort(func);

		return list;
	}

	/// <summary>
	/// 尝试添加英雄卡
	/// </summary>
	public bool TryAddHireCard(List<Card> cardList, SelfCardFilter deleSelfCardFilter = null, params int[] classid)
	{
		// Applies the same delegate and class rules as CardFilter to the theme's hire card. It
		// returns true only when the card was inserted. With no theme data or an invalid hire
		// card, the list is left untouched.
		CardTheme cardThemeData = CardThemeTool.Data();
		if (cardThemeData != null)
		{
			Card hireCard = cardThemeData.HireCard;
			if (hireCard != null && hireCard.IsValid())
			{
				// 外部接口扩展
				if (deleSelfCardFilter != null)
				{
					if (deleSelfCardFilter.Invoke(hireCard) == false)
						return false;
				}

				// 内部筛选机制
				// 类型
				if (classid.Length > 0)
				{
					bool bFind = false;
					for (int j = 0; j < classid.Length; j++)
					{
						if (hireCard.GetClassId() == classid[j])
						{
							bFind = true;
							break;
						}
					}

					if (bFind == false)
						return false;
				}

				// Inserted at index 0 so the hire card comes first; the list is not checked for an
				// existing copy.
				cardList.Insert(0, hireCard);

				return true;
			}
		}

		return false;

	}
	/// <summary>
	/// A rare of 999 turns off the rarity check and returns every non-null piece. The result is
	/// always sorted with CardPieceSort.
	/// </summary>
	public List<CardPiece> CardPieceFilter(int rare)
	{
		List<CardPiece> list = new List<CardPiece>();

		for (int i = 0; i < m_CardPieceList.Count; i++)
		{
			if (m_CardPieceList[i] == null)
				continue;

			if (m_CardPieceList[i].GetRare() != rare && rare != 999)
				continue;

			list.Add(m_CardPieceList[i]);
		}

		list.Sort(CardTool.CardPieceSort);

		return list;
	}

	/// <summary>
	/// Checks owned cards only, unlike GetCard, so borrowed and hire cards return false.
	/// </summary>
	public bool IsHaveCardGuid(ulong guid)
	{
		if (guid == ulong.MaxValue)
			return false;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i].Guid != guid)
				continue;

			return true;
		}

		return false;
	}

	public bool IsHaveCard(int nCardId)
	{
		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i].CardId != nCardId)
				continue;

			return true;
		}

		return false;
	}

	/// <summary>
	/// Skins with AccessType 1 are not looked up in m_CardSkinList. They count as owned only when
	/// cardGuid names an owned card (borrowed cards are excluded) with the skin's card id that has
	/// reached GetMaxAwakening. With the default guid, GetCard returns null, so the answer is
	/// false. Other skins are owned when they are in m_CardSkinList.
	/// </summary>
	public bool IsHaveCardSkin(int nSkinId, ulong cardGuid = ulong.MaxValue)
	{
		Games.Table.Tab_CardSkinData skinData = Games.Table.TableManager.GetCardSkinDataByID(nSkinId, 0);
		if (skinData == null)
			return false;

		if (skinData.AccessType == 1)
		{
			// 觉醒皮肤为刷新拥有返回
			Card card = GetCard(cardGuid, false);
			if (card == null || card.CardId != skinData.CardId)
				return false;

			return card.Awakening >= card.GetMaxAwakening();
		}

		return m_CardSkinList.Contains(nSkinId);
	}

	public bool IsHaveNewCardGuid(ulong cardGuid)
	{
		return m_NewCardGuidList.Contains(cardGuid);
	}

	/// <summary>
	/// List.Remove drops only the first occurrence, so a guid added twice by GC_CARD_ADD leaves one
	/// marker behind.
	/// </summary>
	public void DelNewCardGuid(ulong cardGuid)
	{
		if (m_NewCardGuidList.Contains(cardGuid))
			m_NewCardGuidList.Remove(cardGuid);
	}

	public bool IsNewSkin(int nSkinId, Card card)
	{
		return GetCardNewSkin(nSkinId, card) != null;
	}

	/// <summary>
	/// A marker with guid ulong.MaxValue matches any card, including a null card. Any other marker
	/// needs a card with that exact guid. The first match is returned.
	/// </summary>
	public CardNewSkin GetCardNewSkin(int nSkinId, Card card)
	{
		for (int i = 0; i < m_NewSkinList.Count; i++)
		{
			if (m_NewSkinList[i] == null)
				continue;

			if (m_NewSkinList[i].m_SkinId != nSkinId)
				continue;

			if (m_NewSkinList[i].m_CardGuid == ulong.MaxValue || (card != null && card.Guid == m_NewSkinList[i].m_CardGuid))
				return m_NewSkinList[i];
		}

		return null;
	}

	/// <summary>
	/// With no card, any marker counts, even a null entry. With a card, the marker's skin row must
	/// belong to that card id, and the marker must be either card-agnostic or carry this card's
	/// guid.
	/// </summary>
	public bool IsHaveNewCardSkin(Card card = null)
	{
		// 无特定卡牌
		if (card == null)
			return m_NewSkinList.Count > 0;

		for (int i = 0; i < m_NewSkinList.Count; i++)
		{
			if (m_NewSkinList[i] == null)
				continue;

			Games.Table.Tab_CardSkinData skinData = Games.Table.TableManager.GetCardSkinDataByID(m_NewSkinList[i].m_SkinId, 0);
			if (skinData == null)
				continue;

			if (skinData.CardId != card.CardId)
				continue;

			if (m_NewSkinList[i].m_CardGuid == ulong.MaxValue || card.Guid == m_NewSkinList[i].m_CardGuid)
				return true;
		}

		return false;
	}

	/// <summary>
	/// Removes only the first marker that GetCardNewSkin would also match; the break also stops the
	/// loop before indexes shift.
	/// </summary>
	public void DelNewSkin(int nSkinId, Card card)
	{
		for (int i = 0; i < m_NewSkinList.Count; i++)
		{
			if (m_NewSkinList[i] == null)
				continue;

			if (m_NewSkinList[i].m_SkinId != nSkinId)
				continue;

			if (m_NewSkinList[i].m_CardGuid == ulong.MaxValue || (card != null && card.Guid == m_NewSkinList[i].m_CardGuid))
			{
				m_NewSkinList.RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// True as soon as any valid piece reports IsEnough.
	/// </summary>
	public bool IsHavePieceEnough()
	{
		for (int i = 0; i < m_CardPieceList.Count; i++)
		{
			if (m_CardPieceList[i] == null || m_CardPieceList[i].IsValid() == false)
				continue;

			if (m_CardPieceList[i].IsEnough() == false)
				continue;

			return true;
		}

		return false;
	}

	/// <summary>
	/// True when the card function is unlocked and any valid owned card has a new story
	/// (checkClicked is passed through) or a new legend.
	/// </summary>
	public bool HasStoryHint(bool checkClicked)
	{
		// 未开启卡牌系统
		if (!TutorialManager.IsFunctionUnlock(Games.GlobeDefine.eFunctionType.Card))
			return false;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			if (m_CardList[i].HasNewStory(checkClicked))
				return true;

			if (StoryManager.HasNewCardLegend(m_CardList[i]))
				return true;
		}

		return false;
	}

	/// <summary>
	/// Like the other call-card getters below, this returns -1 when nothing is summoned or when
	/// GetCard, which includes borrowed and hire cards, finds no card for the stored guid.
	/// </summary>
	public int GetCallCardId()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return -1;

		Card card = GetCard(m_CallCardGuid, true);
		if (card == null)
			return -1;

		return card.CardId;
	}

	public int GetCallCardCurSkinlId()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return -1;

		Card card = GetCard(m_CallCardGuid, true);
		if (card == null)
			return -1;

		return card.CurSkinId;
	}

	public int GetCallCardModelId()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return -1;

		Card card = GetCard(m_CallCardGuid, true);
		if (card == null)
			return -1;

		return card.GetCharModelId();
	}

	public int GetCallCardDyeColorId()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return -1;

		Card card = GetCard(m_CallCardGuid, true);
		if (card == null)
			return -1;

		return card.DyeColorID;
	}

	/// <summary>
	/// Returns null rather than -1 when nothing is summoned or the guid is not found.
	/// </summary>
	public Card GetCallCard()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return null;

		Card card = GetCard(m_CallCardGuid, true);
		return card;
	}

	public bool HasIntimacy()
	{
		// 未开启卡牌系统
		if (!TutorialManager.IsFunctionUnlock(Games.GlobeDefine.eFunctionType.Card))
			return false;

		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].IsValid() == false)
				continue;

			// Looks the guid up again through GetCard, which resolves it to the first valid owned
			// card with that guid.
			Card card = GetCard(m_CardList[i].Guid, true);
			if (card == null)
				continue;

			if (card.IsIntimacyCanLevelUp())
				return true;
		}

		return false;
	}

	/// <summary>
	/// Returns the first card in the caller's list order that is at max level but below max star,
	/// or null. The list's order therefore decides which card is chosen.
	/// </summary>
	public Card GetCanStarUpCard(List<Card> list)
	{
		if (list == null)
			return null;

		for (int i = 0; i < list.Count; ++i)
		{

			// 背包上阵不限制强化
			if (list[i].IsLevelMax() && !list[i].IsStarMax())
			{
				return list[i];
			}
		}

		return null;
	}

	public int GetCallCardOrnamentEffect()
	{
		if (m_CallCardGuid == ulong.MaxValue)
			return -1;

		Card card = GetCard(m_CallCardGuid, true);
		if (card == null)
			return -1;

		return card.OrnamentEffectId; 
	}

	/// <summary>
	/// Returns cards whose intimacy level is at or above intimacyLevel; cards without intimacy and
	/// null entries are skipped.
	/// </summary>
	public List<Card> GetCardByIntimacyLevel_UpperBound(int intimacyLevel)
	{
		List<Card> cardList = new List<Card>();
		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null)
				continue;
			if (!m_CardList[i].IsHaveIntimacy())
				continue;

			if (m_CardList[i].GetIntimacyLevel() >= intimacyLevel)
				cardList.Add(m_CardList[i]);
		}
		return cardList;
	}

	/// <summary>
	/// A null classid accepts any card of the given rarity. An empty array, which a call without
	/// class ids passes, matches nothing and returns false. Otherwise both rarity and class must
	/// match.
	/// </summary>
	public bool IsHaveCardRare(Games.GlobeDefine.CARD_RARE rare, params int[] classid)
	{
		for (int i = 0; i < m_CardList.Count; i++)
		{
			if (m_CardList[i] == null || m_CardList[i].GetRare() != (int)rare)
				continue;

			if (classid != null)
			{
				int nclassid = m_CardList[i].GetClassId();
				for (int j = 0; j < classid.Length; j++)
				{
					if (nclassid == classid[j])//该种族
						return true;
				}
			}
			else
				return true;
		}

		return false;
	}

	public void HandlePacket(ProtobufPacket.GC_CARD_UPDATE_ROGUELIKE packet)
	{
		if (packet == null)
			return;

		// Only stores the guid; CleanUp later sets it back to ulong.MaxValue.
		m_RoguelikeCardGuid = packet.RoguelikeCardGuid;
	}

	// 根据int类型，获取卡牌数量
	public int GetCardCount(params int[] classid)
	{
		// A null classid returns the raw list count, null entries included. An empty array returns
		// 0. Otherwise each non-null card is counted once, thanks to the break. Example: classid
		// {1,2} with cards of class 1, 2 and 3 gives 2.
		int count = 0;
		if (classid != null)
		{
			for (int i = 0; i < m_CardList.Count; i++)
			{
				if (m_CardList[i] == null)
					continue;

				int tmp_classid = m_CardList[i].GetClassId();

				for (int j = 0; j < classid.Length; j++)
				{
					if (classid[j] == tmp_classid)
					{
						++count;
						break;
					}
				}
			}
		}
		else
		{
			count = m_CardList.Count;
		}

		return count;
	}

	public int GetCardCountIsBaby()
	{
		// Counts non-null cards whose IsBaby flag is set.
		int count = 0;
		foreach(Card a in m_CardList)
		{
			if (a == null)
				continue;
			if (a.IsBaby)
				count++;
		}

		return count;
	}

	// 外部使用列表
	public List<Card> CardList { get { return m_CardList; } }
	/// <summary>
	/// These properties return the bag's own lists rather than copies, so a caller that edits them
	/// changes the bag directly.
	/// </summary>
	public List<Card> BorrowCardList { get { return m_BorrowCardList; } }
	public List<CardPiece> CardPieceList { get { return m_CardPieceList; } }
	public List<int> CardSkinList { get { return m_CardSkinList; } }
	public List<ulong> NewCardGuidList { get { return m_NewCardGuidList; } }

	public ulong CallCardGuid { get { return m_CallCardGuid; } }
	public ulong TutorialCardGuid { get { return m_TutorialCardGuid; } }
	public ulong RoguelikeCardGuid { get { return m_RoguelikeCardGuid; } }

	// 内部数据
	List<Card> m_CardList = new List<Card>();
	/// <summary>
	/// Exposed through BorrowCardList, but GetCard reads borrowed cards from UIBattlePrepareChoose
	/// instead.
	/// </summary>
	List<Card> m_BorrowCardList = new List<Card>();
	List<CardPiece> m_CardPieceList = new List<CardPiece>();
	List<int> m_CardSkinList = new List<int>();
	List<ulong> m_NewCardGuidList = new List<ulong>();
	/// <summary>
	/// A marker whose m_CardGuid is ulong.MaxValue applies to every card that uses the skin; any
	/// other guid ties it to one card.
	/// </summary>
	List<CardNewSkin> m_NewSkinList = new List<CardNewSkin>();
	/// <summary>
	/// ulong.MaxValue means no card for all three guids, and GetCard returns null for it straight
	/// away.
	/// </summary>
	ulong m_CallCardGuid = ulong.MaxValue;
	ulong m_TutorialCardGuid = ulong.MaxValue;
	ulong m_RoguelikeCardGuid = ulong.MaxValue;
	#region 卡牌分解奖励
	/// <summary>
	/// Appends each drop as it arrives, null included; MergedDropList skips null entries.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_DROP_LIST packet)
	{
		_dropList.Add(packet.drop);
	}

	/// <summary>
	/// Merges the batch, clears the accumulator so the next burn starts empty, and wraps the result
	/// in a new packet. Any pending drop that was never shown is replaced.
	/// </summary>
	public void HandlePacket(ProtobufPacket.GC_CARDBURN_AWARD_FINISH packet)
	{
		_DropItem = MergedDropList(_dropList);
		ProtobufPacket.GC_DROP_LIST drop = new ProtobufPacket.GC_DROP_LIST();
		drop.drop = _DropItem;
		_dropList.Clear();
		_showDropList = drop;
	}

	/// <summary>
	/// 多次强化结束后回调
	/// </summary>
	public void ShowBurnDrop()
	{
		// Shows the pending drop once and clears it, so a second call does nothing until the next
		// finish packet.
		if (_showDropList != null)
		{
			DropListWindow.Show(_showDropList, -1f);
			_showDropList = null;
		}
	}

	/// <summary>
	/// Two passes over the drops. The first sums the positive scalar amounts and merges the
	/// addition lists. The second merges item entries by droptype and dropid. Example: gold 100 and
	/// 50 gives 150, and items (type 1, id 5, count 2) and (type 1, id 5, count 3) become one entry
	/// with count 5.
	/// </summary>
	public ProtobufPacket._DROP_LIST MergedDropList(List<ProtobufPacket._DROP_LIST> allDrops)
	{
		ProtobufPacket._DROP_LIST mergedList = new ProtobufPacket._DROP_LIST();
		mergedList.drops = new List<ProtobufPacket._DROP_ITEM>();
		foreach (ProtobufPacket._DROP_LIST drop in allDrops)
		{
			if (drop == null)
				continue;

			if (drop.gold > 0)
			{
				mergedList.gold += drop.gold;
			}
			if (drop.exp > 0)
			{
				mergedList.exp += drop.exp;
			}
			if (drop.cardexp > 0)
			{
				mergedList.cardexp += drop.cardexp;
			}
			if (drop.yuanbao > 0)
			{
				mergedList.yuanbao += drop.yuanbao;
			}
			if (drop.stamina > 0)
			{
				mergedList.stamina += drop.stamina;
			}
			if (drop.bindyuanbao > 0)
			{
				mergedList.bindyuanbao += drop.bindyuanbao;
			}
			// When several drops carry a rule id other than -1, the last one in list order wins.
			if (drop.has_awardExtraRuleId && drop.awardExtraRuleId != -1)
			{
				mergedList.awardExtraRuleId = drop.awardExtraRuleId;
			}

			MergedDropListAddition(drop.bindyuanbaoAddition, mergedList.bindyuanbaoAddition);
			MergedDropListAddition(drop.goldAddition, mergedList.goldAddition);
			MergedDropListAddition(drop.expAddition, mergedList.expAddition);
			MergedDropListAddition(drop.cardexpAddition, mergedList.cardexpAddition);
			MergedDropListAddition(drop.staminaAddition, mergedList.staminaAddition);
		}

		// Items are compared against entries already in mergedList.drops, so the first occurrence
		// of each key fixes the entry's notify id, param and multiplier.
		foreach (ProtobufPacket._DROP_LIST drop in allDrops)
		{
			if (drop == null || drop.drops == null)
				continue;

			foreach (ProtobufPacket._DROP_ITEM item in drop.drops)
			{
				bool isMerged = false;
				foreach (ProtobufPacket._DROP_ITEM info in mergedList.drops)
				{
					// Lottery-type items never match, so each one keeps its own entry.
					if (info.droptype == item.droptype &&
						info.dropid == item.dropid &&
						info.droptype != (int)ProtobufPacket.QUEST_GOAL_TYPE.GOAL_LOTTERY)
					{
						isMerged = true;
						info.dropcount += item.dropcount;
						// The doubled flag is ORed, so one doubled part marks the whole merged
						// entry as doubled.
						info.dropdoubled = info.dropdoubled || item.dropdoubled;
						if (item.dropDynamicParam != null && item.dropDynamicParam.Count > 0)
						{
							if (info.dropDynamicParam == null)
							{
								info.dropDynamicParam = new List<int>();
							}
							info.dropDynamicParam.AddRange(item.dropDynamicParam);
						}
						if (item.dropDynamicParamUin64 != null && item.dropDynamicParamUin64.Count > 0)
						{
							if (info.dropDynamicParamUin64 == null)
							{
								info.dropDynamicParamUin64 = new List<ulong>();
							}
							info.dropDynamicParamUin64.AddRange(item.dropDynamicParamUin64);
						}

						MergedDropListAddition(item.dropAddition, info.dropAddition);
					}
				}

				// Items with no match become a new entry whose fields are set from this item.
				if (!isMerged)
				{
					ProtobufPacket._DROP_ITEM dropItem = new ProtobufPacket._DROP_ITEM();
					dropItem.droptype = item.droptype;
					dropItem.dropid = item.dropid;
					dropItem.dropcount = item.dropcount;
					dropItem.dropnotifyid = item.dropnotifyid;
					dropItem.dropparam = item.dropparam;
					dropItem.dropdoubled = item.dropdoubled;
					dropItem.dropMulti = item.dropMulti;
					dropItem.dropAddition = item.dropAddition;
					dropItem.dropDynamicParam = item.dropDynamicParam;
					dropItem.dropDynamicParamUin64 = item.dropDynamicParamUin64;

					mergedList.drops.Add(dropItem);
				}
			}
		}

		return mergedList;
	}

	/// <summary>
	/// Adds each source addition into the entry with the same addType, appending a zero-count entry
	/// when none exists. Example: merged [{type 2, count 10}] plus source [{type 2, count 5}, {type
	/// 3, count 1}] becomes [{2, 15}, {3, 1}]. A null merged list leaves everything unchanged.
	/// </summary>
	private void MergedDropListAddition(List<ProtobufPacket._DROP_ADDITION> srcDropAddition, List<ProtobufPacket._DROP_ADDITION> mergedDropAddition)
	{
		if (srcDropAddition != null && srcDropAddition.Count > 0 && mergedDropAddition != null)
		{
			for (int i = 0; i < srcDropAddition.Count; ++i)
			{
				if (srcDropAddition[i] == null)
					continue;

				int j = 0;
				for (; j < mergedDropAddition.Count; ++j)
				{
					if (mergedDropAddition[j] == null)
						continue;

					if (srcDropAddition[i].addType == mergedDropAddition[j].addType)
					{
						break;
					}
				}

				// When no match was found, j equals the old Count, so after the append
				// mergedDropAddition[j] is the new entry.
				if (j == mergedDropAddition.Count)
				{
					ProtobufPacket._DROP_ADDITION additionInfo = new ProtobufPacket._DROP_ADDITION();
					additionInfo.augurOverFlow = false;
					additionInfo.addCount = 0;
					mergedDropAddition.Add(additionInfo);
				}

				if (mergedDropAddition[j] != null)
				{
					mergedDropAddition[j].addType = srcDropAddition[i].addType;
					mergedDropAddition[j].addCount = mergedDropAddition[j].addCount + srcDropAddition[i].addCount;
					// The overflow flag only ever turns true; a later source without it does not
					// clear it.
					if (srcDropAddition[i].has_augurOverFlow && srcDropAddition[i].augurOverFlow)
					{
						mergedDropAddition[j].augurOverFlow = srcDropAddition[i].augurOverFlow;
					}
				}
			}
		}
	}
	#endregion

}
