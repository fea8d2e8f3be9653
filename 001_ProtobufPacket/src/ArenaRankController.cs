/*
 * Shows the arena leaderboard. Show asks UIManager to open the rank window and passes the server
 * packet as the parameter. OnRankShow is the open callback: it fills the list and the player's own
 * summary through the static instance that Awake registered. The rows are copied into m_RankList
 * and the wrap controller draws them, calling OnUpdateRankItem with each index it needs. Closing
 * the window also calls ArenaController.HandleArenaRankClose when that instance exists.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using HelperType;

public class ArenaRankController : MonoBehaviour
{
	public ListWrapController m_RankListWrap;
	public UIScrollView m_RankScroll;
	public UILabel m_MyScoreLabel;
	public UILabel m_MyArenaLvLabel;
	public UILabel m_MyRankPosLabel;

	/// <summary>
	/// Holds the rows from the last packet; OnUpdateRankItem reads it by index, so it must hold the
	/// same count that was passed to InitList.
	/// </summary>
	private List<_ArenaRankItem> m_RankList = new List<_ArenaRankItem>();
	private static ArenaRankController m_Instance = null;

	public static ArenaRankController Instance
	{
		get { return m_Instance; }
	}

	void Awake()
	{
		m_Instance = this;
	}

	void OnDestroy()
	{
		m_Instance = null;

		m_RankList.Clear();
	}

	public static void Show(GC_ARENA_RANK packet)
	{
		UIManager.ShowUI(UIInfo.ArenaRankRoot, OnRankShow, packet);
	}

	private static void OnRankShow(bool bSuccess, object param)
	{
		// The window may fail to open, or this controller may be destroyed before the callback
		// runs; in either case there is nothing to fill.
		if (bSuccess == false || m_Instance == null)
		{
			return;
		}

		GC_ARENA_RANK packet = param as GC_ARENA_RANK;

		m_Instance.InitRankList(packet);
		m_Instance.InitMyRankInfo(packet);
	}

	private void InitRankList(GC_ARENA_RANK packet)
	{
		if (packet == null)
		{
			return;
		}

		// Cleared before the refill so that a second packet replaces the rows instead of adding to
		// them.
		m_RankList.Clear();

		m_RankList.AddRange(packet.ArenaRank);
		m_RankListWrap.InitList(m_RankList.Count, OnUpdateRankItem, true);
	}

	private void InitMyRankInfo(GC_ARENA_RANK packet)
	{
		if (packet == null)
		{
			return;
		}

        ArenaData myArena = GameManager.PlayerDataPool.PlayerArenaData;
        if (myArena == null)
        {
            return;
        }

		// A provisional record hides all three summary labels.
		if (myArena.IsProvisional())
		{
			m_MyScoreLabel.gameObject.SetActive(false);
			m_MyArenaLvLabel.gameObject.SetActive(false);
			m_MyRankPosLabel.gameObject.SetActive(false);
		}
		else
		{
			int level	 = ArenaTool.GetLevelByScore(myArena.ProtoArenaData.Score);
			Tab_ArenaLevel tabArenaLevel = TableManager.GetArenaLevelByID(level, 0);
			// If the score maps to no arena level row, the labels keep their previous visibility
			// and text.
			if (tabArenaLevel == null)
			{
				return;
			}

			m_MyScoreLabel.gameObject.SetActive(true);
			m_MyScoreLabel.text = StrDictionary.GetDicByID(6597, myArena.ProtoArenaData.Score);

			m_MyArenaLvLabel.gameObject.SetActive(true);
			m_MyArenaLvLabel.text = StrDictionary.GetDicByID(6598, tabArenaLevel.Name);

			m_MyRankPosLabel.gameObject.SetActive(true);
			// A position of 0 or less is shown with its own string instead of a number.
			if (packet.MyRankPos > 0)
			{
				m_MyRankPosLabel.text = StrDictionary.GetDicByID(6599, packet.MyRankPos);
			}
			else
			{
				m_MyRankPosLabel.text = StrDictionary.GetDicByID(6600);
			}
		}
	}

	private void OnUpdateRankItem(GameObject item, int index)
	{
		if (item == null)
		{
			return;
		}

		if (index < 0 || index >= m_RankList.Count)
		{
			return;
		}

		ArenaRankItem rankItem = item.GetComponent<ArenaRankItem>();
		if (rankItem == null)
		{
			return;
		}

		// The displayed position is one-based, so index 0 shows as 1.
		rankItem.Init(m_RankList[index], index + 1);
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.ArenaRankRoot);

		if (ArenaController.Instance != null)
		{
			ArenaController.Instance.HandleArenaRankClose();
		}
	}
}
