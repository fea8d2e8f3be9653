/*
 * Fills one row of the theme-day contribution ranking from a server record: rank, player name,
 * level, score, arena level picture, head frame and icon, the cards used, agree count and title.
 * Init keeps the record so that OnAgreeClick can send an agree packet for that player.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;

public class CardThemeDayContributeItem : MonoBehaviour
{
	public UILabel m_RankLabel;
	public UISprite m_RankSprite;
	public UILabel m_NameLabel;
	public UISprite m_HeadIcon;
	public UITexture m_HeadTexture;
	public UILabel m_LevelLabel;
	public UILabel m_ScoreLabel;
	public UISprite m_HeadFrame;
	public CardBagItemLogic[] m_CardItem;
	public UITexture m_ArenaLevelPic;
	public UILabel m_AgreeLabel;
	public UILabel m_TitleLabel;

	private _DBCardThemeDayContributeItem m_Item = null;

	public void Init(_DBCardThemeDayContributeItem item, int index)
	{
		if (item == null)
		{
			return;
		}
		//段位信息
		int levelId = ArenaTool.GetLevelByScore(item.Score);
		Tab_ArenaLevel tab = TableManager.GetArenaLevelByID(levelId, 0);
		if(tab == null)
		{
			return;
		}
		m_Item = item;
		m_RankLabel.text		= (index + 1).ToString();
		m_NameLabel.text		= item.PlayerName;
		m_LevelLabel.text		= item.PlayerLevel.ToString();
		m_ScoreLabel.text		= StrDictionary.GetDicByID(6596, item.Score);
		// index is zero based, so the rank label shows index + 1. Positions covered by the special
		// sprite array use their own sprite, and all others use the common one; with three special
		// sprites, indexes 0 to 2 are special and 3 onward common.
		if (index >= 0 && index < GlobeVar.m_RankListItemSpecialSprite.Length)
		{
			m_RankSprite.spriteName	= GlobeVar.m_RankListItemSpecialSprite[index];
		}
		else
		{
			m_RankSprite.spriteName	= GlobeVar.m_RankListItemCommonSprite;
		}
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, item.PlayerHeadFrame);
		LoadTextureController.LoadTexture(item.PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
		for (int i = 0; i < m_CardItem.Length; ++i)
		{
			// Slots past the used card count, or holding a null card, are hidden. The remaining
			// slots get a Card built from the proto data.
			if (i >= item.UseCard.Count || item.UseCard[i] == null)
			{
				m_CardItem[i].gameObject.SetActive(false);
				continue;
			}
			else
			{
				m_CardItem[i].gameObject.SetActive(true);
			}
			Card card = new Card();
			card.BuildFromProtoCard(item.UseCard[i], GC_CARD_UPDATE.UPDATETYPE.NONE);
			m_CardItem[i].InitCardThemeDayContribute(card);
		}
		AssetManager.SetTexture(m_ArenaLevelPic, tab.LevelPic);
		m_AgreeLabel.text		= item.Agree.ToString();
		m_TitleLabel.text		= item.Title;
	}

	private void OnLoadTextureFinish(bool bSucc, string textureName)
	{
		// Unity's overloaded == makes this true when the component was destroyed before the load
		// finished.
		if (this == null)
		{
			return;
		}
		if (m_HeadTexture == null)
		{
			return;
		}
		// The sprite icon is hidden once the callback runs.
		m_HeadIcon.gameObject.SetActive(false);
	}

	//点赞按钮
	public void OnAgreeClick()
	{
		if (m_Item == null)
		{
			return;
		}
		CG_CARD_THEME_DAY_CONTRIBUTE_AGREE_PAK packet = new CG_CARD_THEME_DAY_CONTRIBUTE_AGREE_PAK();
		// The packet carries the row's player guid together with the current contribute and agree
		// version counters from CardThemeData.
		packet.data.guid			= m_Item.PlayerGuid;
		packet.data.version			= GameManager.PlayerDataPool.CardThemeData.m_ContributeVersion;
		packet.data.agreeVersion	= GameManager.PlayerDataPool.CardThemeData.m_AgreeVersion;
		packet.SendPacket();
	}
}
