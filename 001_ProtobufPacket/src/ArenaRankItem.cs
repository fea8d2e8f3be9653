/*
 * Fills one row of the arena leaderboard from a server rank entry: position, name, level, score,
 * head image and frame, platform marks, the cards used and the arena level picture. The entry is
 * kept in m_RankItem so that a head click can open the player menu with its data and with the
 * platform info that GetMsdkPlatData builds. If the entry's score maps to no arena level row, Init
 * leaves the row untouched.
 */
using UnityEngine;
using Logic;
using Games.Table;
using ProtobufPacket;

public class ArenaRankItem : MonoBehaviour 
{
	public UILabel m_PosLabel;
	public UISprite m_PosIcon;
	public UILabel m_NameLabel;
	public UISprite m_HeadIcon;
	public UITexture m_HeadTexture;
	public UILabel m_LevelLabel;
	public UILabel m_ScoreLabel;
	public UISprite m_HeadFrame;

	public CardBagItemLogic[] m_CardItem;

	public UITexture m_ArenaLevelPic;

	public GameObject m_wxMark;
	public GameObject m_qqMakr;
	public GameObject m_qqloginMakr;

	/// <summary>
	/// Set only after the level lookup succeeds; the click handlers do nothing while it is null.
	/// </summary>
	private _ArenaRankItem m_RankItem;

	public void Init(_ArenaRankItem item, int pos)
	{
		if (item == null)
		{
			return;
		}

		int level	 = ArenaTool.GetLevelByScore(item.Score);
		Tab_ArenaLevel tabArenaLevel = TableManager.GetArenaLevelByID(level, 0);
		if (tabArenaLevel == null)
		{
			return;
		}

		m_RankItem = item;

		m_PosLabel.text		= pos.ToString();
		m_NameLabel.text	= item.PlayerName;
		m_LevelLabel.text	= item.PlayerLevel.ToString();
		m_ScoreLabel.text	= StrDictionary.GetDicByID(6596, item.Score);

		// Positions 1 and 2 get their own sprites and every later position shares the third; a pos
		// of 0 or less keeps the current sprite.
		if (pos == 1)
		{
			m_PosIcon.spriteName = "ArenaPvP_08";
		}
		else if (pos == 2)
		{
			m_PosIcon.spriteName = "ArenaPvP_09";
		}
		else if (pos >= 3)
		{
			m_PosIcon.spriteName = "ArenaPvP_10";
		}

        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, item.PlayerHeadFrame);
		ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime);

		LoadTextureController.LoadTexture(item.PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

		// Card slots beyond the entry's card count, and slots for null cards, are hidden; with 3
		// slots and 2 cards, slots 0 and 1 show and slot 2 is hidden.
		for (int i = 0; i < m_CardItem.Length; i++)
		{
			if (i >= item.UseCard.Count || item.UseCard[i] == null)
			{
				m_CardItem[i].gameObject.SetActive(false);
				continue;
			}
			else
			{
				m_CardItem[i].gameObject.SetActive(true);
			}

            Card tempCard = new Card();
            tempCard.BuildFromProtoCard(item.UseCard[i], GC_CARD_UPDATE.UPDATETYPE.NONE);
			m_CardItem[i].InitArenaRank(tempCard);
		}

		AssetManager.SetTexture(m_ArenaLevelPic, tabArenaLevel.LevelPic);
	}

	private void OnLoadTextureFinish(bool bSucc, string textureName)
	{
		// Unity's overloaded equality makes a destroyed component compare equal to null, so a load
		// that finishes after the row is gone does nothing.
		if (this == null)
		{
			return;
		}

		if (m_HeadTexture == null)
		{
			return;
		}

		m_HeadIcon.gameObject.SetActive(false);
	}

	private _MsdkPlatData GetMsdkPlatData()
	{
		if (m_RankItem == null)
		{
			return null;
		}

		_MsdkPlatData msdkPlat = new _MsdkPlatData();
		msdkPlat.platId						= m_RankItem.platid;
		msdkPlat.isTodayLoginFromGameCenter = m_RankItem.TodayMSDKLoginPlat;
		msdkPlat._qqSVipEndTime				= m_RankItem.QQSVipEndTime;
		
		return msdkPlat;
	}

	public void ShowPlatMark(int platid, bool todayMSDKLoginPlat, int qqSvipEndTime)
	{
		// All marks start hidden, so they stay hidden when the config flag is off or when platid
		// is neither 1 nor 2.
		m_qqMakr.SetActive(false);
		m_wxMark.SetActive(false);
		m_qqloginMakr.SetActive(false);

		if (Games.GlobeDefine.GlobeVar._GameConfig.m_bIsMSDKQQWXOpen == false)
		{
			return ;
		}
		if (platid == 2)
		{
			// With qqSvipEndTime 1000 and a server time of 900, m_qqMakr shows; from 1000 on,
			// m_qqloginMakr shows instead, but only if todayMSDKLoginPlat is true.
			bool isQqspl = GameManager.ServerAnsiTime < qqSvipEndTime;

			m_qqMakr.SetActive(isQqspl);
			m_qqloginMakr.SetActive(!isQqspl && todayMSDKLoginPlat);
		}
		else if (platid == 1)
		{
			m_wxMark.SetActive(todayMSDKLoginPlat);
		}
	}


	public void OnPlayerHeadClick()
	{
		if (m_RankItem == null)
		{
			return;
		}
		HeadMenuController.Show(m_RankItem.PlayerGuid, m_RankItem.PlayerName, m_RankItem.PlayerHead, m_RankItem.PlayerLevel, m_RankItem.PlayerHeadFrame, m_RankItem.guild, m_RankItem.guildName, false, GetMsdkPlatData());
		// Registered after Show; when a chat starts from that menu, the rank window closes.
		HeadMenuController.delOnBeginChat = OnHeadMenuBeginChat;
	}

	private void OnHeadMenuBeginChat()
	{
		UIManager.CloseUI(UIInfo.ArenaRankRoot);
	}
}
