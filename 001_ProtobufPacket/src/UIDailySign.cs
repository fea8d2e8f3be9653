/*
 * Runs the daily sign-in panel: a row of prize boxes, a row of continuous-sign prizes, a reset
 * button and a sign button. A sign click snapshots the prize lists, sends the request and starts
 * _RandLoop, which highlights unclaimed boxes in turn. When the result comes in, Refresh sets
 * recvRet, which tells the loop to stop. The loop then refreshes, compares the new isGot flags
 * with the snapshot to fly an effect from the won box to the changed continuous item, and plays
 * queued drops and cards one by one. isLooping and recvRet pass the turn between Refresh and the
 * loop, and the save lists carry the snapshot across the request.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using ProtobufPacket;
using ClientVersion;

using Games;
using Games.Dojo;
using Games.UI;
using Games.Events;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class UIDailySign : MonoBehaviour {
	public static UIDailySign Ins;
	public ToggleActive signBtn;
	public GameObject resetBtn;

	[Header("0低1高2中")]
	public DailySignBoxItem[] boxList;

	public DailySignConPhaseBoxItem[] m_ConPhaseItem;
	public UIGrid m_SighInPhaseGrid;

	private DailySignData dailySignData;
	/// <summary>
	/// Boxes still unclaimed after the last DoRefresh; these are the boxes the roulette cycles
	/// through.
	/// </summary>
	private List<DailySignBoxItem> unGotPrizeList;
	private bool isLooping = false;
	private bool recvRet = false;
	public float loopTime = 1.5f;
	public float intervalTime = 0.1f;

	public int loopSound = 66;
	public int openedSound = 93;

	public Transform m_BulletEffect;
	/// <summary>
	/// Start and target of the flying effect; the two flags record which of the two positions has
	/// arrived.
	/// </summary>
	private Vector2 currVec = Vector2.zero;
	private Vector2 targetVec = Vector2.zero;
	private bool bPlayBulletEffect = false;
	private bool bPlayBulletEffect2 = false;

	/// <summary>
	/// Box index whose win, in ShowTips, leads to the offer of a reset.
	/// </summary>
	private const int m_CanResetIndex = 1;

	private float _updateTime = 0;
	private int del = 0;
	private bool isStartTiming = false;
	/// <summary>
	/// Drops and cards received during the roulette are held here until DropTips shows them after
	/// the result.
	/// </summary>
	private Queue<GC_DROP_LIST> dropListQ = new Queue<GC_DROP_LIST>();
	private Queue<Card> dropListCard = new Queue<Card>();

	private List<_DAILY_SIGN_PRIZE> savePrizeList = new List<_DAILY_SIGN_PRIZE>();
	private List<_DAILY_SIGN_CONTINUE_PRIZE> saveContinueList = new List<_DAILY_SIGN_CONTINUE_PRIZE>();
	private List<_DAILY_SIGN_CONTINUEPHASE_PRIZE> saveConPhaseList = new List<_DAILY_SIGN_CONTINUEPHASE_PRIZE>();

	public UILabel signDays;

	public enum DailySignAwardType
	{
		DailySignBoxItem = 0,
		DailySignConItem,
	}

	void OnEnable ()
	{
		Ins = this;
		currVec = Vector2.zero;
		targetVec = Vector2.zero;
		bPlayBulletEffect = false;
		bPlayBulletEffect2 = false;
		UIDelegate.OnDailySignPlayEffect = PlayBulletEffect;
		m_BulletEffect.gameObject.SetActive(false);

		if (null != UIControllerBase<TutorialRoot>.Instance () && UIControllerBase<TutorialRoot>.Instance ().m_MaskWhole.gameObject.activeInHierarchy) {
			TutorialRoot.HideMaskWhole ();
		}
		isLooping = false;
		recvRet = false;
		dailySignData = GameManager.PlayerDataPool.DailySignData;
		unGotPrizeList = new List<DailySignBoxItem> ();
		Refresh ();
		isStartTiming = true;
	}

	/// <summary>
	/// Clearing the snapshot on every call means only the first changed index in a pass triggers an
	/// effect, and the RefreshCon run a second later finds no snapshot to compare against.
	/// </summary>
	void PlayBulletEffect(Vector2 vec,int type)
	{
		if (dailySignData.info == null)
		{
			return;
		}
		if (dailySignData.info.isResetCotinueUI)
		{
			saveConPhaseList.Clear ();
		}
		else
		{
			saveContinueList.Clear ();
		}
		// The effect is shown only from the box branch, and only if a continuous item has already
		// set the target.
		if (type == (int)DailySignAwardType.DailySignBoxItem)
		{
			currVec = vec;
			bPlayBulletEffect2 = true;
			if (bPlayBulletEffect && bPlayBulletEffect2)
			{
				m_BulletEffect.position = currVec;
				m_BulletEffect.gameObject.SetActive (true);
			}
		}
		else if (type == (int)DailySignAwardType.DailySignConItem)
		{
			targetVec = vec;
			bPlayBulletEffect = true;
		}
		else return;
	}

	public void Refresh ()
	{
		if (dailySignData == null || dailySignData.info == null) {
			return;
		}
		// While the roulette runs, the new data is not shown yet; recvRet lets _RandLoop end its
		// spin and call DoRefresh itself.
		if (!isLooping) {
			DoRefresh (true);
		} else {
			recvRet = true;
		}
	}

	private void DoRefresh (bool isFrist = false)
	{
		if (dailySignData == null || dailySignData.info == null) 
		{
			return;
		}
		isLooping = false;
		recvRet = false;
		// Index 1 is the signed look of the toggle button.
		signBtn.Index = dailySignData.info.isSign ? 1 : 0;
		resetBtn.SetActive (dailySignData.info.canReset);
		signDays.text = StrDictionary.GetDicByID(9669, new object[] { dailySignData.info.signDays });
		int idx = 0;
		List<_DAILY_SIGN_PRIZE> prizeList = dailySignData.info.prizeList;
		unGotPrizeList.Clear ();
		// boxList[i] shows prizeList[i]; extra boxes are left as they are, and a null entry still
		// uses up its index.
		foreach (var item in boxList) {
			if (idx >= prizeList.Count) {
				continue;
			}
			_DAILY_SIGN_PRIZE prizeData = prizeList[idx];
			if(prizeData != null)
			{
				item.Refresh (prizeData, idx, isFrist);
				if (!prizeData.isGot) {
					unGotPrizeList.Add (item);
				}
			}
			idx++;
		}

		// On the first refresh the continuous row is drawn at once; after a sign, PlayEffect runs
		// now and the full redraw follows after one second.
		if (isFrist) {
			RefreshCon (isFrist);
		} 
		else {
			PlayEffect ();
			StartCoroutine (RefreshContinue ());
		}
	}

	System.Collections.IEnumerator RefreshContinue()
	{
		yield return new WaitForSeconds (1f);
		RefreshCon (true);
	}

	void RefreshCon(bool isFrist)
	{
		// isResetCotinueUI picks which list the shared m_ConPhaseItem slots show: phase prizes or
		// continue prizes.
		if (dailySignData.info.isResetCotinueUI)
		{
			RefreshConPrizePhase (isFrist);
		}
		else
		{
			RefreshContinuePrize (isFrist);
		}
	}

	public void OnClickSignBtn ()
	{
		// @ MSDK Event: 点击抽取连续供奉按钮
		PlatformHelper.RecordEvent("抽取供奉");

		if (isLooping) {
			return;
		}
		// The snapshot has to be taken before ReqSign, because ShowTips and the effects compare
		// the new data against it.
		if (dailySignData != null && dailySignData.info != null && !dailySignData.info.isSign) {
			AutoCloseMaskController.Show(false);
			SavePrizeState ();
			dailySignData.ReqSign ();
			isLooping = true;
			StartCoroutine (_RandLoop ());
		}
	}

	public void OnClickSignBtnOff ()
	{
		MessageBoxController.OpenOK (8345);
	}

	public void OnCloseClick ()
	{
		UIManager.CloseUI (UIInfo.UIDailySign);
	}

	void SavePrizeState ()
	{
		savePrizeList.Clear ();
		int idx = 0;
		List<_DAILY_SIGN_PRIZE> prizeList = dailySignData.info.prizeList;
		// RefreshItemCount gets the growing list, so box i sees i+1 entries.
		foreach (var item in boxList) {
			if (idx >= prizeList.Count) {
				continue;
			}
			_DAILY_SIGN_PRIZE prizeData = prizeList[idx];
			savePrizeList.Add (prizeData);
			item.RefreshItemCount (savePrizeList);
			idx++;
		}
		if (dailySignData.info.isResetCotinueUI)
		{
			saveConPhaseList.Clear ();
			saveConPhaseList.AddRange (dailySignData.info.continuePhaseList);
		}
		else
		{
			saveContinueList.Clear ();
			saveContinueList.AddRange (dailySignData.info.continuePrizeList);
		}
	}

	public void OnClickReset ()
	{
		if (dailySignData != null && dailySignData.info != null && dailySignData.info.canReset) {
			dailySignData.ReqReset ();
		}
	}

	void RefreshContinuePrize(bool isFrist)
	{
		List<_DAILY_SIGN_CONTINUE_PRIZE> ContinuePrizeList = dailySignData.info.continuePrizeList;
		if (ContinuePrizeList == null) {
			return;
		}
		int nNotGotIndex = -1;
		// The first unclaimed entry gets the extra flag; with isGot [T,T,F,F], slot 2 is refreshed
		// with true. Slots past the list end are hidden.
		for (int i = 0; i < m_ConPhaseItem.Length; i++)
		{
			if (i >= ContinuePrizeList.Count)
			{
				m_ConPhaseItem[i].gameObject.SetActive(false);
				continue;
			}

			_DAILY_SIGN_CONTINUE_PRIZE prizeData = ContinuePrizeList[i];

			if (!prizeData.isGot && -1 == nNotGotIndex)
			{
				nNotGotIndex = i;
			}

			if (i == nNotGotIndex)
			{
				m_ConPhaseItem[i].Refresh(i, prizeData, true);
			}
			else
			{
 				m_ConPhaseItem[i].Refresh(i, prizeData);
			}
			// A change in isGot against the snapshot sends the slot position as the effect target.
			if (i < saveContinueList.Count)
			{
				if (saveContinueList[i].isGot != ContinuePrizeList[i].isGot)
				{
					Vector2 vec = m_ConPhaseItem[i].transform.position;
					if (null != UIDelegate.OnDailySignPlayEffect)
					{
						UIDelegate.OnDailySignPlayEffect(vec,(int)DailySignAwardType.DailySignConItem);
					}
				}
			}
			m_ConPhaseItem[i].gameObject.SetActive(true);
		}
	}

	void RefreshConPrizePhase(bool isFrist)
	{
		if (dailySignData == null || dailySignData.info == null)
		{
			return;
		}
		List<_DAILY_SIGN_CONTINUEPHASE_PRIZE> ConPhasePrizeList = dailySignData.info.continuePhaseList;
		if (ConPhasePrizeList == null)
		{
			return;
		}
		int nNotGotIndex = -1;
		// Same pass as RefreshContinuePrize, for the phase list and its snapshot.
		for (int i = 0; i < m_ConPhaseItem.Length; i++)
		{
			if (i >= ConPhasePrizeList.Count)
			{
				m_ConPhaseItem [i].gameObject.SetActive (false);
				continue;
			}

			_DAILY_SIGN_CONTINUEPHASE_PRIZE prizeData = ConPhasePrizeList[i];

			if (!prizeData.isGot && -1 == nNotGotIndex)
			{
				nNotGotIndex = i;
			}

			if (i == nNotGotIndex)
			{
				m_ConPhaseItem[i].Refresh(i, prizeData, true);
			}
			else
			{
				m_ConPhaseItem[i].Refresh(i, prizeData);
			}
			if (i < saveConPhaseList.Count)
			{
				if (saveConPhaseList[i].isGot != ConPhasePrizeList[i].isGot)
				{
					Vector2 vec = m_ConPhaseItem[i].transform.position;
					if (null != UIDelegate.OnDailySignPlayEffect)
					{
						UIDelegate.OnDailySignPlayEffect(vec,(int)DailySignAwardType.DailySignConItem);
					}
				}
			}
			m_ConPhaseItem[i].gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Sets effect targets and slot visibility without calling Refresh on the items, so the effect
	/// can start before the delayed full redraw.
	/// </summary>
	void PlayEffect()
	{
		if (dailySignData == null || dailySignData.info == null)
		{
			return;
		}
		if (dailySignData.info.isResetCotinueUI)
		{
			List<_DAILY_SIGN_CONTINUEPHASE_PRIZE> ConPhasePrizeList = dailySignData.info.continuePhaseList;
			if (ConPhasePrizeList == null)
			{
				return;
			}
			for (int i = 0; i < m_ConPhaseItem.Length; i++)
			{
				if (i >= ConPhasePrizeList.Count)
				{
					m_ConPhaseItem [i].gameObject.SetActive (false);
					continue;
				}
				if (i < saveConPhaseList.Count)
				{
					_DAILY_SIGN_CONTINUEPHASE_PRIZE SaveCon = saveConPhaseList[i];
					_DAILY_SIGN_CONTINUEPHASE_PRIZE Cur = ConPhasePrizeList[i];
					if (null != Cur)
					{
						if (SaveCon.isGot != Cur.isGot)
						{
							Vector2 vec = m_ConPhaseItem[i].transform.position;
							if (null != UIDelegate.OnDailySignPlayEffect)
							{
								UIDelegate.OnDailySignPlayEffect(vec,(int)DailySignAwardType.DailySignConItem);
							}
						}
					}
				}
				m_ConPhaseItem[i].gameObject.SetActive(true);
			}
		}
		else
		{
			List<_DAILY_SIGN_CONTINUE_PRIZE> ContinuePrizeList = dailySignData.info.continuePrizeList;
			if (ContinuePrizeList == null)
			{
				return;
			}
			for (int i = 0; i < m_ConPhaseItem.Length; i++)
			{
				if (i >= ContinuePrizeList.Count)
				{
					m_ConPhaseItem [i].gameObject.SetActive (false);
					continue;
				}
				if (i < saveContinueList.Count)
				{
					_DAILY_SIGN_CONTINUE_PRIZE SaveCon = saveContinueList[i];
					_DAILY_SIGN_CONTINUE_PRIZE Cur = ContinuePrizeList[i];
					if (null != Cur)
					{
						if (SaveCon.isGot != Cur.isGot)
						{
							Vector2 vec = m_ConPhaseItem[i].transform.position;
							if (null != UIDelegate.OnDailySignPlayEffect)
							{
								UIDelegate.OnDailySignPlayEffect(vec,(int)DailySignAwardType.DailySignConItem);
							}
						}
					}
				}
				m_ConPhaseItem[i].gameObject.SetActive(true);
			}
		}
	}

	/// <summary>
	/// With more than one unclaimed box, each pass lights every box in turn for intervalTime.
	/// changeTime drops by the time since the pass began plus 0.1 at each step, and once it is at
	/// or below intervalTime the interval shrinks by 0.05 per step, down to 0.1. With the defaults
	/// (1.5, 0.1) the interval stays at 0.1.
	/// </summary>
	IEnumerator _RandLoop ()
	{
		GameManager.SoundManager.PlaySoundEffect (loopSound);
		float timer = loopTime;
		float changeTime = loopTime;
		float intervalTime = this.intervalTime;
		float durTime = 0.05f;
		float endTime = 0.1f;
		while (true) {
			if (unGotPrizeList.Count > 1) {
				float currTime = Time.time;
				foreach (var item in unGotPrizeList) {
					changeTime -= Time.time - currTime + durTime * 2;
					if (changeTime <= intervalTime) {
						intervalTime -= durTime;
						if (intervalTime <= endTime) {
							intervalTime = endTime;
						}
					}
					item.HighLight (true);
					yield return new WaitForSeconds (intervalTime);
					item.HighLight (false);
				}
				// Only passes that end after the result arrived count against loopTime, so the
				// spin lasts at least 1.5 s longer by default.
				if (recvRet) {
					timer -= (Time.time - currTime);
					if (timer <= 0) {
						break;
					}
				}
			} else {
				// With zero or one unclaimed box there is nothing to cycle, so it just waits for
				// the result.
				while (!recvRet) {
					yield return null;
				}
				break;
			}
		}
		yield return new WaitForEndOfFrame ();
		GameManager.SoundManager.StopSoundEffect (loopSound);
		GameManager.SoundManager.PlaySoundEffect (openedSound);
		// Called without the first flag, so the effect and delayed continuous redraw run.
		DoRefresh ();
		StartCoroutine (ShowTips ());
	}

	IEnumerator ShowTips ()
	{
		yield return DropTips();

		List<int> unGotIndex = new List<int> ();
		// Indexes unclaimed before the sign; any that are claimed now is the box just won.
		for (int i = 0; i < savePrizeList.Count; i++) {
			if (savePrizeList [i] != null && !savePrizeList [i].isGot) {
				unGotIndex.Add (i);
			}
		}
		
		if (dailySignData == null || dailySignData.info == null)
		{
			yield break;
		}

		int canResetIndex = -1;
		foreach (int i in unGotIndex) 
		{
			if(i < 0 || i >=dailySignData.info.prizeList.Count)
			{
				continue;
			}
			if(dailySignData.info.prizeList[i] != null && dailySignData.info.prizeList[i].isGot)
			{
				canResetIndex = i;
			}
		}
		// The reset prompt appears only when the won box is index m_CanResetIndex and the server
		// allows a reset; OK calls OnClickReset.
		if(dailySignData.info.canReset && canResetIndex ==m_CanResetIndex)
		{
			 MessageBoxController.OpenOKCancel (6204, 6088, OnClickReset);
		}
		// Closes the mask shown by OnClickSignBtn, after the drops and the prompt.
		AutoCloseMaskController.Close ();
	}

	public void RecvDrop (GC_DROP_LIST drop)
	{
		dropListQ.Enqueue (drop);
	}

	public void RecvCard (List<Card> dropCardList)
	{
		if (dropCardList.Count > 0)
		{
			for (int i = 0; i < dropCardList.Count; i++)
			{
				dropListCard.Enqueue (dropCardList [i]);
			}
		}
	}

	/// <summary>
	/// Returns true only when it actually opens the sign activity: the feature is on and unlocked,
	/// the player is in a lobby or real-time scene that is not story, the game scene is running,
	/// this is the first show and today is not signed. MarkShowed stops a second automatic show.
	/// </summary>
	public static bool TryShow()
	{
		if (!GlobeVar._GameConfig.m_bDailySignOpen)
		{
			return false;
		}
		if (GameManager.PlayerDataPool == null)
		{
			return false;
		}
		if (GameManager.CurScene == null)
		{
			return false;
		}
		if (GameManager.CurScene.IsStoryScene())
		{
			return false;
		}
		if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
		{
			return false;
		}
		if (!TutorialManager.IsFunctionUnlock((int)FunctionUnlock.FUC_DAILY_SIGN))
		{
			return false;
		}
		if ((GameManager.CurScene.IsLobby() || GameManager.CurScene.IsRealTimeScene()))
		{
			DailySignData dailySignData = GameManager.PlayerDataPool.DailySignData;
			if (dailySignData.IsFirst() && dailySignData.info != null
				&& !dailySignData.info.isSign)
			{
				if (GameManager.RunningScene != (int)SCENE_DEFINE.SCENE_GAMESCENE)
					return false;
				// The whole-screen mask is shown only when a tutorial step waits for the
				// function-open root to close.
				if (MainUI.m_TutorialGroupOnFunctionOpenRootClose != TutorialGroup.Invalid &&
					MainUI.m_TutorialStepOnFunctionOpenRootClose != -1)
				{
					TutorialRoot.ShowMaskWhole(-1);
				}
				ActivityRootController.TryShow(EActivityID.ENUM_DAILYSIGN_GF);
				dailySignData.MarkShowed();
				return true;
			}
		}
		return false;
	}

	// Update is called once per frame
	void Update () {
		if (isStartTiming)
		{
			_updateTime += Time.deltaTime;
			if (_updateTime >= 1f)
			{
				del += 1;
				_updateTime = 0f;
			}
		}
		OnMoveTowards ();
	}

	void OnMoveTowards()
	{
		if (bPlayBulletEffect && bPlayBulletEffect2)
		{
			// Moves a fixed share of the remaining distance each frame (deltaTime*5), so it slows
			// near the target and stops within 0.01.
			m_BulletEffect.position = Vector2.Lerp (m_BulletEffect.position, targetVec, Time.deltaTime * 5);
			if (Vector2.Distance (targetVec, m_BulletEffect.position) < 0.01f)
			{
				m_BulletEffect.gameObject.SetActive (false);
				bPlayBulletEffect = false;
				bPlayBulletEffect2 = false;
			}
		}
	}

	void OnDisable()
	{
		Ins = null;
		isStartTiming = false;
		Dictionary<string, string> dic = new Dictionary<string, string>();
		dic.Add("MeiRiQianDaoTime", MsdkController.GetReportTime(del));
		MsdkController.WGReportEvent("MeiRiQianDao", dic, true);
		// Also stops the roulette sound in case the panel closes mid-spin; the snapshots are
		// cleared so a later open starts with no stale comparison.
		if (loopSound > -1 && null != GameManager.SoundManager)
			GameManager.SoundManager.StopSoundEffect (loopSound);
		saveConPhaseList.Clear();
		saveContinueList.Clear();
	}

	IEnumerator DropTips()
	{
		yield return new WaitForSeconds(1.0f);
		GameManager.SoundManager.StopSoundEffect(loopSound);
		// Each drop window has to finish loading and close before the next is shown; cards are
		// shown the same way after all drops.
		while (dropListQ.Count > 0) {
			GC_DROP_LIST drop = dropListQ.Dequeue();
			DropListWindow.Show(drop, -1);
			while (UIManager.IsLoadingUI(UIInfo.DropListRoot) || DropListWindow.Instance != null) {
				yield return null;
			}
		}

		while (dropListCard.Count > 0)
		{
			Card card = dropListCard.Dequeue();
			CardGainShowController.Show(new Card[] { card });
			while (UIManager.IsLoadingUI(UIInfo.CardGainShow) || CardGainShowController.s_Instance != null) {
				yield return null;
			}
		}
	}
}
