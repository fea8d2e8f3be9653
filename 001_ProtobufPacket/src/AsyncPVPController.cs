/*
 * Drives the asynchronous PVP panel. Start collects the buff, prize and preview-window widgets
 * from their grids and then calls Refresh, which rebuilds the panel from
 * GameManager.PlayerDataPool.AsyncPVP. Refresh hides the whole panel when any part of that data is
 * missing, fills one buff widget per opponent, and uses the weekly-award tier whose token range
 * holds the player's tokens to set the rank label and the prize row. It then updates the win-count
 * boxes through RefreshAsyncPVPAwardItem. Two tweens swap the title button and the main panel,
 * each starting the other from its finished callback, and while the panel is enabled it counts
 * whole seconds that are reported when it is disabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using Games.GlobeDefine;
using Object = UnityEngine.Object;
using Games.LogicObj;
using Games.Table;
using Games.Events;

public class AsyncPVPController : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null whenever no panel instance exists.
	/// </summary>
	public static AsyncPVPController Ins;
	public UILabel Tockens;
	public UILabel Rank;
	public UIGrid BuffRoot;
	public UIGrid prizeRoot;
	public UIGrid PreviewWindowRoot;
	public UnityEngine.GameObject RefrshTips;
	private List<DropPreviewItem> _prizeItems;
	private List<AsyncPVPPrevewItem> _PreviewWindowItems;
	/// <summary>
	/// Filled by position in RefreshAsyncPVPAwardItem, one element per box-award row, so the array
	/// length caps how many rows are shown.
	/// </summary>
	public AsyncPVPAwardItem[] AsyncPVPAwardItems;

	public UISprite m_TutorialRefreshBtnIcon;
	public UISprite m_TutorialOpenBuffBtnIcon;

	public TweenPosition m_ButtonTween;
	public TweenPosition m_MainTween;

	/// <summary>
	/// The widget lists are only filled here, so Refresh depends on Start having run. The list
	/// overload of GetComponentsInChildren skips inactive children and fills the given list in
	/// place.
	/// </summary>
	void Start()
	{
		_prizeItems = new List<DropPreviewItem>();
		prizeRoot.GetComponentsInChildren(_prizeItems);

		_asyncPVPBuffItems = new List<AsyncPVPBuffItem2>();
		BuffRoot.GetComponentsInChildren(_asyncPVPBuffItems);

		_PreviewWindowItems = new List<AsyncPVPPrevewItem>();
		PreviewWindowRoot.GetComponentsInChildren(_PreviewWindowItems);

		Refresh();
	}

	void Awake()
	{
		Ins = this;
	}

	void OnDestroy()
	{
		Ins = null;
	}

	public void OnClickClose()
	{
		GameManager.EnterMainLobby();
	}

    public void Refresh()
	{
		var asyncPVPData = GameManager.PlayerDataPool == null ? null : GameManager.PlayerDataPool.AsyncPVP;
		// Players may be empty but not null; any missing level hides the panel and leaves every
		// widget as it was.
		if (asyncPVPData == null
			|| asyncPVPData.Data == null
			|| asyncPVPData.Data.otherInfo == null
			|| asyncPVPData.Data.otherInfo.buffs == null
			|| asyncPVPData.Data.players == null)
		{
            gameObject.SetActive(false);
			return;
		}
        else if (gameObject.activeSelf == false)
		{
            gameObject.SetActive(true);
		}

		var packet = GameManager.PlayerDataPool.CommonPack;
		// The refresh tip shows only when there are no opponents and the player holds at least one
		// of item 608.
		var count = packet.GetItemCountByDataId(608);
		RefrshTips.SetActive(asyncPVPData.Data.players.Count <= 0 && count > 0);
        // Widget i uses buff table row i + 1 and opponent i. With 3 opponents and 5 widgets,
        // widgets 3 and 4 are skipped and keep whatever they showed before.
        for (int i = 0; i < _asyncPVPBuffItems.Count; i++)
		{
			var buffData = TableManager.GetAsyncPVPBuffsByID(i + 1, 0);
			if (buffData == null)
				continue;
			if (i >= GameManager.PlayerDataPool.AsyncPVP.Data.players.Count)
				continue;

			var player = GameManager.PlayerDataPool.AsyncPVP.Data.players[i];
			if (player == null)
				continue;

			_asyncPVPBuffItems[i].Init(buffData.BuffId, !player.isWin, i, player.grade);
		}

		#region 奖励预览
		// Every prize slot is blanked first, so if no tier matches below, the row stays empty.
		for (int i = 0; i < _prizeItems.Count; i++)
		{
			var item = _prizeItems[i];
			item.Refresh(-1, 0);
		}

 		Tockens.text = StrDictionary.GetClientDictionaryString("#{6410}", asyncPVPData.Data.otherInfo.tokens);
		Rank.text = string.Empty;

		var targetTabs = new List<Tab_AsyncPVPWeekAward>();
		var tokens = asyncPVPData.Data.otherInfo.tokens;
		// Flattens all weekly-award rows into one list before sorting.
		foreach (var tabList in TableManager.GetAsyncPVPWeekAward().Values)
		{
			foreach (var tab in tabList)
			{
				targetTabs.Add(tab);
			}
		}
		// Orders tiers by ascending MinTokens; List.Sort is not stable, so tiers with equal
		// MinTokens can come out in any order.
		targetTabs.Sort((Tab_AsyncPVPWeekAward a, Tab_AsyncPVPWeekAward b) => { if(a.MinTokens == b.MinTokens) return 0; if(a.MinTokens > b.MinTokens) return 1; return -1; });
		// Default rank text, kept when no tier's range holds the tokens.
		Rank.text = StrDictionary.GetClientDictionaryString("#{9020}");
		foreach (var tab in targetTabs)
		{
			// The range is half-open. With tiers [100, 200) and [200, 300), 200 tokens matches
			// only the second tier, and the break keeps the first match.
			if (tab.MinTokens <= tokens && tab.MaxTokens > tokens)
			{
				Rank.text = StrDictionary.GetClientDictionaryString("#{6411}", tab.SectionDes);
				var previewTab = TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
				if (previewTab != null)
				{

					var previewCount = previewTab.getDropPreviewCount();
					for (int i = 0; i < _prizeItems.Count; i++)
					{
						int itemId = -1;
						int itemCount = 0;
						var item = _prizeItems[i];
						// Slots past the preview's item count get id -1 and count 0, which show as
						// empty.
						if (previewCount > i)
						{
							itemId = previewTab.GetDropPreviewbyIndex(i);
							itemCount = previewTab.GetDropPreviewNumbyIndex(i);
						}
						item.Refresh(itemId, itemCount);
					}
				}
				break;
			}        

		}
		#endregion 奖励预览

		#region 排行奖励抵用券
		RefreshAsyncPVPAwardItem();
		#endregion 排行奖励抵用券
      
	}

	/// <summary>
	/// Toggles the object's active state rather than only hiding it.
	/// </summary>
	public void HideObj(GameObject g)
	{
		if (g == null)
			return;

		g.SetActive(!g.activeSelf);
	}

	#region 奖励预览
	/// <summary>
	/// Lists tiers in the table's enumeration order reversed, without sorting, and gives widget i
	/// tier i. Widgets beyond the tier count are hidden.
	/// </summary>
	public void RefreshPreviewWindow()
	{
		var targetTabs = new List<Tab_AsyncPVPWeekAward>();
		foreach (var tabList in TableManager.GetAsyncPVPWeekAward().Values)
		{
			foreach (var tab in tabList)
			{
				targetTabs.Add(tab);
			}
		}

		var tokens = GameManager.PlayerDataPool.AsyncPVP.Data.otherInfo.tokens;

		targetTabs.Reverse();
		for (int i = 0; i < _PreviewWindowItems.Count; i++)
		{
			var item = _PreviewWindowItems[i];
			if (item == null)
				continue;

			if (i < targetTabs.Count)
			{
				var tab = targetTabs[i];
				// A null tier leaves the widget's active state unchanged.
				if (tab == null)
					continue;
				item.gameObject.SetActive(true);
				item.Init(tab, tokens);
			} 
			else
			{
				item.gameObject.SetActive(false);
			}
		}
	}
	#endregion 奖励预览

	/// <summary>
	/// Counts beaten opponents and walks the box-award rows in table order. Each row whose WinCount
	/// is reached shows as received if its Id is in awardedAward, or as claimable otherwise. For
	/// example, with 3 wins and rows needing 2 and 4, the first row is received or claimable and
	/// the second is not reached.
	/// </summary>
	public void RefreshAsyncPVPAwardItem()
	{
		if (GameManager.PlayerDataPool.AsyncPVP == null
			|| GameManager.PlayerDataPool.AsyncPVP.Data == null)
			return;

		var packet = GameManager.PlayerDataPool.AsyncPVP.Data;
		if (packet == null)
			return;

		var winCount = 0;
		foreach (var player in packet.players)
		{
			if (player.isWin)
				winCount++;
		}
		var index = 0;
		foreach (var tabList in TableManager.GetAsyncPVPBoxAward().Values)
		{
			foreach (var tab in tabList)
			{
                 
				// This break leaves only the inner loop; every later row breaks again at once.
				if (index >= AsyncPVPAwardItems.Length)
					break;

				var awardItem = AsyncPVPAwardItems[index];
				// The index advances even when the widget is null, so widgets stay aligned with
				// table rows.
				index++;
				if (awardItem == null)
					continue;
				if (winCount >= tab.WinCount)
				{
					if (packet.otherInfo.awardedAward.Contains(tab.Id))
					{
						awardItem.Init(tab, AsyncPVPAwardItem.AwardState.AwardState_RewardReceived);
					}
					else
					{
                        
						awardItem.Init(tab, AsyncPVPAwardItem.AwardState.AwardState_Rewarded);
					}
				}
				else
				{
					awardItem.Init(tab, AsyncPVPAwardItem.AwardState.AwardState_NotRewarded);
				}
			}
		}

	}

	/// <summary>
	/// At tutorial step 4 the refresh packet is sent without a confirm box, and step 5 points at
	/// the buff button. Otherwise the packet is sent only after OK is pressed in message box 8537.
	/// </summary>
	public void OnClickRefreshData()
	{
		var callback = new MessageBoxController.OnOKClick(() =>
		{
			CG_ASYNC_PVP_DATA_REFRESH_PAK pak = new CG_ASYNC_PVP_DATA_REFRESH_PAK();
			pak.SendPacket();
		});
		if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVP, 4))
		{
			callback.Invoke();
			TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVP, 5, m_TutorialOpenBuffBtnIcon.gameObject, m_TutorialOpenBuffBtnIcon.width, m_TutorialOpenBuffBtnIcon.height);
		}
		else
		{
			MessageBoxController.OpenOKCancel(8537, -1, callback, null);
		}
	}

	/// <summary>
	/// No-op finished callback, used to replace a tween's earlier callback so the two tweens do not
	/// keep triggering each other.
	/// </summary>
	public void EmptyCall()
	{

	}
	// 收缩任务界面按钮
	public void OnTitleClick()
	{
		// The button tween reverses first, and its callback then plays the main tween forward; the
		// main tween's callback is cleared so the chain ends there.
		m_ButtonTween.SetOnFinished(CallBackTitleClick);
		m_MainTween.SetOnFinished(EmptyCall);
		m_ButtonTween.PlayReverse();

	}

	public void CallBackTitleClick()
	{
		m_MainTween.PlayForward();
	}

	public void CallBackBackClick()
	{
		m_ButtonTween.PlayForward();
	}
	// 恢复任务界面按钮
	public void OnBackClick()
	{
		// Mirror of OnTitleClick: the main tween reverses first, then its callback plays the
		// button tween forward.
		m_ButtonTween.SetOnFinished(EmptyCall);
		m_MainTween.SetOnFinished(CallBackBackClick);
		m_MainTween.PlayReverse();

	}

    public void OnClickOpenBuff()
    {
        UIManager.ShowUI(UIInfo.AsyncPVPBuyBuffRoot);
    }
	#region 新手引导
	/// <summary>
	/// Runs from every OnEnable: it shows step 3 and resets the two static show fields.
	/// </summary>
	private void UpdateTutorialOnShow()
	{
		TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVP, 3);
		m_TutorialGroupOnShow = TutorialGroup.Invalid;
		m_TutorialStepOnShow = -1;
	}

	public void UpdateTutorialOnTutorialBottomClick()
	{
		if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVP, 3))
		{
			if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.CommonPack != null)
			{
				var count = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(608);
				// Step 4 points at the refresh button only if the player holds at least the
				// configured refresh cost of item 608; otherwise the tutorial ends here.
				if (count >= GlobeVar._GameConfig.m_nAsyncPVPRefreshCost)
				{
					TutorialRoot.ShowTutorial(TutorialGroup.AsyncPVP, 4, m_TutorialRefreshBtnIcon.gameObject, m_TutorialRefreshBtnIcon.width, m_TutorialRefreshBtnIcon.height);
				}
				else
				{
					TutorialRoot.TutorialOver();
				}
			}
			else
			{
				TutorialRoot.TutorialOver();
			}			
		}
	}

	public void UpdateTutorialOnTutorialMaskClick()
	{
		if (TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVP, 5))
		{
			TutorialRoot.TutorialOver();
		}
	}

	/// <summary>
	/// Static, so the value is shared by every instance; UpdateTutorialOnShow resets it on each
	/// show.
	/// </summary>
	public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;

	public static int m_TutorialStepOnShow = -1;

    #endregion

	// log report
	private List<AsyncPVPBuffItem2> _asyncPVPBuffItems;
	/// <summary>
	/// Frame time adds up here, and del counts whole seconds while the panel is enabled.
	/// </summary>
	private float _updateTime = 0f;
	private int del = 0;
	private bool isStartTiming = false;
	void Update()
	{
		if (isStartTiming)
		{
			_updateTime += Time.deltaTime;
			// The timer is reset to zero instead of having one second subtracted, so any overshoot
			// is lost: frames adding up to 1.03 count one second and drop 0.03.
			if (_updateTime >= 1)
			{
				del++;
				_updateTime = 0;
			}
		}
	}

	void OnEnable()
	{
		isStartTiming = true;
        UpdateTutorialOnShow();
	}

	void OnDisable()
	{
		// del is never reset, so each report carries the total seconds since this component was
		// created.
		isStartTiming = false;

		var extraInfo = new Dictionary<string, string>();
		extraInfo.Add("baguashilianTime", MsdkController.GetReportTime(del));
		MsdkController.WGReportEvent("baguashilian", extraInfo, true);
	}
}
