/*
 * Runs the theme-day contribution list. On each enable it registers the static instance, hides the
 * reward-preview and compose panels, sorts the shared contribution list in place and binds it to
 * the wrap list, then asks CardThemeData for fresh data. Rows read the shared list directly by
 * index, so its sorted order is the rank shown. The make-contribution button checks the arena rank
 * and any existing entry of the player before opening the compose panel.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;

public class CardThemeDayContributionController : MonoBehaviour
{
	public GameObject m_RewardPreviewObj;
	public GameObject m_MakeContributeObj;
	public ListWrapController m_ContributeListWrap;

	private List<_DBCardThemeDayContributeItem> m_ContributeList = new List<_DBCardThemeDayContributeItem>();

	public static CardThemeDayContributionController Ins
	{
		get { return _Ins; }
	}
	private static CardThemeDayContributionController _Ins = null;

	public void Init()
	{
		m_RewardPreviewObj.SetActive(false);
		m_MakeContributeObj.SetActive(false);
		// Higher Agree comes first; ties go to the earlier ContributeTime, and null entries
		// compare as equal. For example, A (5 agrees, time 100), B (5, time 90) and C (8) sort to
		// C, B, A.
		GameManager.PlayerDataPool.CardThemeData.m_ContributeList.Sort(
			(_DBCardThemeDayContributeItem left, _DBCardThemeDayContributeItem right) =>
			{
				if (left == null || right == null)
				{
					return 0;
				}
				if (left.Agree != right.Agree)
				{
					if (left.Agree < right.Agree)
					{
						return 1;
					}
					else
					{
						return -1;
					}
				}
				else
				{
					if (left.ContributeTime < right.ContributeTime)
					{
						return -1;
					}
					else if (left.ContributeTime > right.ContributeTime)
					{
						return 1;
					}
					else
					{
						return 0;
					}
				}
			});
		m_ContributeListWrap.InitList(GameManager.PlayerDataPool.CardThemeData.m_ContributeList.Count, OnUpdateItem);
	}

	private void OnUpdateItem(GameObject item, int index)
	{
		if (item == null)
		{
			return;
		}
		if (index < 0 || index >= GameManager.PlayerDataPool.CardThemeData.m_ContributeList.Count)
		{
			return;
		}
		CardThemeDayContributeItem script = item.GetComponent<CardThemeDayContributeItem>();
		if(script == null)
		{
			return;
		}
		if (GameManager.PlayerDataPool.CardThemeData.m_ContributeList[index] == null)
		{
			return;
		}
		script.Init(GameManager.PlayerDataPool.CardThemeData.m_ContributeList[index], index);
	}

	void OnEnable()
	{
		_Ins = this;
		Init();
		// The request is sent after Init, so the list shown first is built from the data already
		// held.
		GameManager.PlayerDataPool.CardThemeData.ReqContributeData();
	}

	void OnDisable()
	{
		_Ins = null;
	}

	//关闭按钮
	public void OnCloseClick()
	{
		// Closing is handed to the discussion window's instance when one exists.
		m_ContributeList.Clear();
		if(null != CardThemeDayDiscuss.Ins)
		{
			CardThemeDayDiscuss.Ins.OnContributeCloseClick();
		}

	}

	//奖励预览按钮
	public void OnRewardPreviewClick()
	{
		m_RewardPreviewObj.SetActive(true);
	}

	//投稿按钮
	public void OnMakeContributeClick()
	{
		CardTheme data = CardThemeTool.Data();
		if (data == null)
		{
			return;
		}
		// An arena rank of -1, once the rank is initialised, blocks contributing and shows notice
		// 12842.
		if(data.ArenaRankInit && data.ArenaRank == -1)
		{
			Games.Utils.CenterNotice(12842);
			return;
		}
		bool bFind = false;
		// If the logged-in player already has an entry, an OK/Cancel box appears first, and the
		// compose panel opens only from the callback passed to it.
		if (data.m_ContributeList != null)
		{
			foreach (_DBCardThemeDayContributeItem item in data.m_ContributeList)
			{
				if(LoginData.user != null &&
				   item != null && 
				   item.PlayerGuid == LoginData.user.guid)
				{
					bFind = true;
					break;
				}
			}
		}
		if(bFind)
		{
			MessageBoxController.OpenOKCancel(12843, -1, 
			                                  () =>
			                                  {
				m_MakeContributeObj.SetActive(true);
			});
		}
		else
		{
			m_MakeContributeObj.SetActive(true);
		}
	}
}
