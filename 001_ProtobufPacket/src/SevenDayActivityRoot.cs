/*
 * Runs the seven-day activity window. It reads points, quests and countdowns from
 * GameManager.PlayerDataPool.SevenDayActivity and the incubation tables, and builds the row of
 * SevenDayActivityTypeItem tabs, ordered by day. Clicking an unlocked tab loads that type and
 * day's quests into the wrapped list, then opens a detail panel while tweening the grid items
 * aside. The close button reverses this, or closes the whole UI when no detail is open. Start and
 * HandleSevenDayActivityUpdate share one refresh order: InitActivityTypeItem runs first because it
 * sums m_nTotalPoint, which RefreshPointShow divides by.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;
using Games.UI;
using Games.Items;
using Games.GlobeDefine;
using ProtobufPacket;

public class SevenDayActivityRoot : MonoBehaviour {
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance is null whenever no window object is
	/// alive.
	/// </summary>
	private static SevenDayActivityRoot m_Instance;

	public ListWrapController m_ListWrap;

	public UILabel m_pointLabel;
	public UITexture m_progressTex;
	public GameObject canReceiveBtn;
	public GameObject notReceiveBtn;
	public UILabel m_LeftTime;
	public UILabel m_LeftTimeAward;

	public SevenDayActivityPreviewWindow previewWindow;
	public SevendayActivityAttrWindow attrWindow;

	public SevenDayActivityTypeItem[] m_ActivityTypeList;

	private List<Tab_IncubationPhase> m_PhaseInfoList = new List<Tab_IncubationPhase>();

	/// <summary>
	/// Backs the wrapped quest list; OnUpdateItem indexes into it, and it is rebuilt on each tab
	/// change or type/day selection.
	/// </summary>
	private List<_Incubation> m_SevenDayActivityDataList = new List<_Incubation>();

	private Dictionary<int, int> m_ActivityTypeDic = new Dictionary<int, int>();			//< TypeId, Day>
	/// <summary>
	/// Parallel to m_ActivityTypeListType and ordered by day: entry i of both lists describes the
	/// same tab.
	/// </summary>
	private List<int> m_ActivityTypeListDay = new List<int>();
	private List<int> m_ActivityTypeListType = new List<int>();

	public GameObject m_Detail;
	public UIScrollView m_ScrollView;
	public UIGrid m_Grid;
	public GameObject m_BgOpen;
	public GameObject m_BgClose;
	public GameObject m_CanReceiveRedDot;


	public UISlider m_PointSlider;
	public GameObject m_PointSliderFlag;
	public UILabel m_PieceNum;


	/// <summary>
	/// Tab indexes for OnClassIdTabChanged; COUNT is the exclusive upper bound.
	/// </summary>
	private enum TAB_TYPE
	{
		ACTIVATION_QUEST = 0,
		TOMORROW_QUEST,
		COUNT,
	}

	public GameObject m_Effect;
	public GameObject m_EffectPointGradUp;
	public GameObject m_EffectBtn;
	public float m_fEffectBtnTime = 0.2f;

	/// <summary>
	/// The last selected type and day; HandleSevenDayActivityUpdate reloads the quest list for
	/// them.
	/// </summary>
	public int m_curType = 1;
	public int m_curDay = 1;


	/// <summary>
	/// Seconds used both for each TweenPosition and for the coroutine wait before m_AnimCoroutine
	/// is cleared.
	/// </summary>
	private float m_fAnimTime = 0.3f;
	/// <summary>
	/// Non-null while a show or hide animation runs; item and close clicks are ignored until it is
	/// cleared.
	/// </summary>
	private Coroutine m_AnimCoroutine = null;


	public static SevenDayActivityRoot Instance {
		get {
			return m_Instance;
		}
	}

	/// <summary>
	/// Sum of Point over the first row of each incubation table entry, used as the progress
	/// denominator.
	/// </summary>
	private int m_nTotalPoint;
	/// <summary>
	/// True while the point-grade effect plays; closing the window is blocked meanwhile.
	/// </summary>
	private bool m_bEffecting = false;
	private bool IsEffecting {
		get {
			return m_bEffecting;
		}
		set {
			m_bEffecting = value;
		}
	}

	/// <summary>
	/// Whether the detail panel is open; flipped by OnItemClick and OnCloseBtnClick.
	/// </summary>
	private bool m_bShowDetail = false;

	void Awake()
	{
        m_Instance = this;
	}

	// Use this for initialization
	void Start () {
		// Must run before RefreshPointShow, since it computes m_nTotalPoint.
		InitActivityTypeItem();
		InitPhaseInfo();
		RefreshRedPoint();
		this.UpdateTime ();
		SetBtnState();
		RefreshPointShow();

		RefreshQuestPoint();

		UpdateDetailState();
		
		TryEffectPointGrade();

		if( PlayerPreferenceData.ReadOpenSevenDayActivityUIAtToday()){
			PlayerPreferenceData.WriteOpenSevenDayActivityTime();
		}
		UpdateTutorial ();
	}

	void OnDestroy()
	{
		m_Instance = null;
		m_SevenDayActivityDataList.Clear();
	}

	/// <summary>
	/// Fills the list with either current quests or tomorrow's quests, chosen by tab index. The
	/// list is cleared first, so a null source leaves it empty.
	/// </summary>
	void OnClassIdTabChanged(TabButton tab)
	{
		if( null == tab)
		{
			return;
		}

		if(  tab.Index >= (int)TAB_TYPE.COUNT )
		{
			return ;
		}

		if( null == GameManager.PlayerDataPool ||
		   	null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return;
		}

		m_SevenDayActivityDataList.Clear();
		if( TAB_TYPE.ACTIVATION_QUEST == (TAB_TYPE)tab.Index )
		{
			List<_Incubation> questlist = GameManager.PlayerDataPool.SevenDayActivity.ActivityDataList();
			if( null != questlist )
				m_SevenDayActivityDataList.AddRange( questlist );
		}
		else if( TAB_TYPE.TOMORROW_QUEST == (TAB_TYPE)tab.Index )
		{
			List<_Incubation> tomorrow = GameManager.PlayerDataPool.SevenDayActivity.TomorrowActivityList();
			if( null != tomorrow )
				m_SevenDayActivityDataList.AddRange( tomorrow );
		}

		m_ListWrap.InitList( m_SevenDayActivityDataList.Count,   OnUpdateItem);
	}

	/// <summary>
	/// A -1 type or day means no selection, and the current list is left unchanged.
	/// </summary>
	public void InitSevenDayActivityList(int nType, int nDay)
	{
		if( null == GameManager.PlayerDataPool ||
		   	null == GameManager.PlayerDataPool.SevenDayActivity ||
            -1 == nType || -1 == nDay)
		{
			return;
		}
		
		m_SevenDayActivityDataList.Clear();
		List<_Incubation> questlist = GameManager.PlayerDataPool.SevenDayActivity.ActivityDataListByTypeAndDay( nType, nDay );
		if( null != questlist )
			m_SevenDayActivityDataList.AddRange( questlist );
		
		m_ListWrap.InitList( m_SevenDayActivityDataList.Count,   OnUpdateItem);
	}
	
	/// <summary>
	/// Row callback from ListWrapController; an index outside the data list leaves the row
	/// untouched.
	/// </summary>
	void OnUpdateItem( GameObject item, int index )
	{
		if( null == item ||
           null == m_SevenDayActivityDataList)
		{
			return;
		}
		
		if( index < 0 || index >= m_SevenDayActivityDataList.Count )
		{
			return;
		}

		SevenDayActivityItem questitem = item.GetComponent<SevenDayActivityItem>();

		if( null == questitem )
		{
			return;
		}
		
		questitem.Init( m_SevenDayActivityDataList[index] );
	}

	
	/// <summary>
	/// Builds the type-to-day map from table rows and orders it by day into the two parallel lists.
	/// Example: map {A:2, B:1} gives i=0 → B (day 1) and i=1 → A (day 2). A type whose day exceeds
	/// the map size is never added. Types sharing a day are added in dictionary order.
	/// </summary>
	private void InitActivityTypeItem()
	{
		if(   null == m_ActivityTypeDic ||
		    null == m_ActivityTypeListType ||
		    null == m_ActivityTypeListDay
		   )
		{
			return;
		}
		
		m_nTotalPoint = 0;
		m_ActivityTypeDic.Clear();

		// Only the first row of each table entry counts toward points and day.
		foreach( KeyValuePair<int, List<Tab_Incubation> > item in TableManager.GetIncubation() )
		{
			if( null == item.Value ||
			    item.Value.Count < 1 )
			{
				continue;
			}
			Tab_Incubation Incubation = item.Value[0];
			
			if( null == Incubation )
			{
				continue;
			}
			
			m_nTotalPoint += Incubation.Point;
			
			// The first row seen for a TypeId decides its day; later rows with that TypeId are
			// ignored.
			if( !m_ActivityTypeDic.ContainsKey( Incubation.TypeId ) )
			{
				m_ActivityTypeDic.Add( Incubation.TypeId, Incubation.Day );
			}
		}
		for( int i = 0; i < m_ActivityTypeDic.Count; i++ )
		{
			foreach( var item in m_ActivityTypeDic )
			{
				if( item.Value == i + 1 )
				{
					m_ActivityTypeListDay.Add( item.Value );
					m_ActivityTypeListType.Add( item.Key );
				}
			}
		}
		
		// Tabs are initialised only when the ordered lists hold at least one entry per tab object;
		// any extra entries are ignored.
		if(
		   	null == m_ActivityTypeList ||
			m_ActivityTypeListDay.Count < m_ActivityTypeList.Length ||
			m_ActivityTypeListDay.Count != m_ActivityTypeListType.Count )
		{
			return;
		}
		
		for( int i = 0; i < m_ActivityTypeList.Length; i++ )
		{
			if( null != m_ActivityTypeList[i])
			{
				m_ActivityTypeList[i].Init(this, m_ActivityTypeListType[i], m_ActivityTypeListDay[i] );
			}
		}
	}

	/// <summary>
	/// Initialises one tab object from the parallel lists at the given index, skipping the call
	/// when the lists differ in length.
	/// </summary>
	void OnUpdateTypeItem( GameObject item, int index )
	{
		if( null == item ||
		    null == m_ActivityTypeListDay ||
		    null == m_ActivityTypeListType )
		{
			return;
		}
		
		if( index < 0 || index >= m_ActivityTypeListDay.Count || m_ActivityTypeListDay.Count != m_ActivityTypeListType.Count )
		{
			return;
		}
		
		SevenDayActivityTypeItem activityitem = item.GetComponent<SevenDayActivityTypeItem>();
		
		if( null == activityitem )
		{
			return;
		}

		activityitem.Init(this, m_ActivityTypeListType[index], m_ActivityTypeListDay[index]);
	}


	/// <summary>
	/// Collects the first row of each incubation phase entry.
	/// </summary>
	private void InitPhaseInfo()
	{
		if( null == m_PhaseInfoList )
		{
			return;
		}

		m_PhaseInfoList.Clear();

		foreach( KeyValuePair<int, List<Tab_IncubationPhase> > item in TableManager.GetIncubationPhase() )
		{
			if( null == item.Value ||
			    item.Value.Count < 1 )
			{
				continue;
			}
			Tab_IncubationPhase activityphase = item.Value[0];
			
			if( null == activityphase )
			{
				continue;
			}

			m_PhaseInfoList.Add( activityphase );
		}
	}

	/// <summary>
	/// Full refresh after the activity data changes; the attribute window is updated only while it
	/// is visible.
	/// </summary>
	public void HandleSevenDayActivityUpdate()
	{
		InitActivityTypeItem();
		InitSevenDayActivityList(m_curType,m_curDay);
		this.RefreshRedPoint();
		this.UpdateTime ();
		SetBtnState();
		RefreshPointShow();

		RefreshQuestPoint();
		
		if( attrWindow != null && attrWindow.gameObject.activeSelf )
		{
			attrWindow.UpdateData();
		}
	}
	
	private void RefreshLeftDay()
	{
		if( null != GameManager.PlayerDataPool &&
		   	null != GameManager.PlayerDataPool.SevenDayActivity )
		{
			m_LeftTime.text = StrDictionary.GetDicByID(6952, GameManager.PlayerDataPool.SevenDayActivity.GetLeftDay());
		}
	}
	
	private void RefreshRedPoint()
	{
		if(  null == GameManager.PlayerDataPool ||
		   	null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}
		
		for( int i = 0; i < m_ActivityTypeList.Length; i++ )
		{
			if( null != m_ActivityTypeList[i] )
			{
				m_ActivityTypeList[i].RefreshRedPoint();
			}
		}
	}

	private void RefreshQuestPoint()
	{
		if(  null == GameManager.PlayerDataPool ||
		 null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}
		
		for( int i = 0; i < m_ActivityTypeList.Length; i++ )
		{
			if( null != m_ActivityTypeList[i] )
			{
				m_ActivityTypeList[i].RefreshQuestPoint();
			}
		}
	}


	private void RefreshPointShow()
	{
		if(  null == GameManager.PlayerDataPool ||
		 null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}

		int nPoint = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityPoint();
		
		// Clamped to 1 so the divisions below cannot divide by zero. Example: 30 points of 120
		// shows "30/120" and a fill of 0.25.
		m_nTotalPoint = m_nTotalPoint < 1 ? 1 : m_nTotalPoint;
		m_pointLabel.text = nPoint + "/" + m_nTotalPoint;
		m_progressTex.fillAmount = (float)nPoint / (float) m_nTotalPoint;


		m_PointSlider.value = (float)nPoint / (float) m_nTotalPoint;
		// The next point threshold as a fraction of the total; it places the flag marker on the
		// slider.
		float fDial = (float) (SevenDayActivityTools.GetNextPointNum(nPoint))/ (float) m_nTotalPoint;
		this.RefreshPointDial( fDial );

		m_PieceNum.text = SevenDayActivityTools.GetPieceNum(nPoint) + "/" + SevenDayActivityTools.GetPieceNumMax();
	}

	/// <summary>
	/// Moves the flag along the slider's foreground length. Example, BottomToTop: height 200,
	/// minHeight 20, fDial 0.5 gives y = 180*0.5 + 20 = 110. At fDial ≤ 0.001 the flag sits at 0
	/// without the min offset. Other fill directions leave the position unchanged.
	/// </summary>
	private void RefreshPointDial( float fDial)
	{
		if( null == m_PointSliderFlag)
		{
			return;
		}

		if( null == m_PointSlider )
		{
			return;
		}
		
		UIWidget widget = m_PointSlider.foregroundWidget;
		if( null == widget )
		{
			return;
		}
		
		Vector3 pos = m_PointSliderFlag.transform.localPosition;
		
		if (m_PointSlider.fillDirection == UIProgressBar.FillDirection.BottomToTop)
		{
			pos.y = (widget.localSize.y - widget.minHeight) * fDial;
			if(fDial > 0.001f)
				pos.y += widget.minHeight;
		}
		else if (m_PointSlider.fillDirection == UIProgressBar.FillDirection.LeftToRight)
		{
			pos.x = (widget.localSize.x - widget.minWidth) * fDial;
			if(fDial > 0.001f)
				pos.x += widget.minWidth;
		}
		
		m_PointSliderFlag.transform.localPosition = pos;

	}
	/// <summary>
	/// When IsFinalAward is true the receive button is shown; otherwise the disabled one is.
	/// </summary>
	private void SetBtnState()
	{
		if(	 null == GameManager.PlayerDataPool ||
		    null == GameManager.PlayerDataPool.SevenDayActivity)
		{
			return;
		}
		if ( GameManager.PlayerDataPool.SevenDayActivity.IsFinalAward() )
		{
			notReceiveBtn.SetActive( false );
			canReceiveBtn.SetActive( true );
		}
		else
		{
			notReceiveBtn.SetActive( true );
			canReceiveBtn.SetActive( false );
		}
		UpdateBtnRedDot();
	}
	
	public void UpdateBtnRedDot()
	{
		if (m_CanReceiveRedDot == null)
			return;

		// The day number from the server date is compared with the day stored when the attribute
		// window was last opened.
		int day = Games.Utils.DateToNumeralDay(Games.Utils.GetServerDateTime());
		
		bool show = false;
		
		// The dot shows only when the final award is available and the attribute window has not
		// been opened on this server day.
		if( day != PlayerPreferenceData.SevendayActivityAttrWinOpenDay &&
			GameManager.PlayerDataPool.SevenDayActivity.IsFinalAward()
		)
		{
			show = true;
		}
		
		m_CanReceiveRedDot.SetActive(show);
	}
	
	public void OnAttrPointBtnClick()
	{
		attrWindow.gameObject.SetActive(true);
	}
	
	public void OnPreviewBtnClick()
	{
		previewWindow.gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Blocked during the grade effect. With the detail closed it closes the UI. With the detail
	/// open it collapses the detail, unless an animation, an item tween or a scroll drag is in
	/// progress.
	/// </summary>
	public void OnCloseBtnClick()
	{
		if( IsEffecting )
		{
			return;
		}
		if( !m_bShowDetail)
		{
			OnMaskClick();
		}
		else
		{
			if( null != m_AnimCoroutine )
			{
				return;
			}
			
			if( IsMoving() )
			{
				return;
			}

			if( m_ScrollView.isDragging )
			{
				return;
			}

			// Flipping the flag first lets UpdateDetailState re-enable the scroll view before the
			// reverse tweens start.
			m_bShowDetail = !m_bShowDetail;
			UpdateDetailState();

			m_AnimCoroutine = StartCoroutine(AnimHideDetail());
		}
	}
	
	public void OnMaskClick()
	{
		if( IsEffecting )
		{
			return;
		}

		UIManager.CloseUI(UIInfo.SevenDayRoot, false);
	}

	/// <summary>
	/// Frame time accumulated toward the next one-second tick.
	/// </summary>
	private float _updateTime;
	/// <summary>
	/// Whole seconds counted while the window runs; OnDisable reports it.
	/// </summary>
	private int del;
	private bool isStartTiming;
	void Update()
	{
		_updateTime += Time.deltaTime;
		if (_updateTime >= 1) {
			del++;
			// Reset to zero rather than reduced by one, so the leftover fraction of each second is
			// dropped.
			_updateTime = 0;
			this.UpdateTime ();
		}
	}


	/// <summary>
	/// The remaining time is the activity time minus server time in seconds, clamped at 0, then
	/// scaled by 10^7 into TimeSpan ticks. The award countdown is that time minus one day. Example:
	/// 90000 s left shows 3600 s for the award; at 86400 s or less the award label hides.
	/// </summary>
	private void UpdateTime()
	{
		if(  null == GameManager.PlayerDataPool ||
		   null == GameManager.PlayerDataPool.SevenDayActivity )
		{
			return ;
		}

		long nEvitTime = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityBeginTime() - GameManager.ServerAnsiTime;
		nEvitTime = nEvitTime < 0 ? 0 : nEvitTime;
		
		System.TimeSpan span = new System.TimeSpan( nEvitTime * 10000000);
		
		m_LeftTime.text = StrDictionary.GetDicByID(7946) + Games.Utils.GetTimeCDString( span );
		
		long nEvitAwardTime = nEvitTime - 24 * 60 * 60;
		if (nEvitAwardTime <= 0)
		{
			m_LeftTimeAward.gameObject.SetActive(false);
		}
		else
		{
			m_LeftTimeAward.gameObject.SetActive(true);
			System.TimeSpan span2 = new System.TimeSpan( nEvitAwardTime * 10000000);
			m_LeftTimeAward.text = Games.Utils.GetTimeCDString( span2 ) + StrDictionary.GetDicByID(9739);
		}
	}

	/// <summary>
	/// The subscription is paired with the unsubscribe in OnDisable, so a disabled window gets no
	/// incubation updates.
	/// </summary>
	void OnEnable()
	{
        isStartTiming = true;
        UIDelegate.OnUpdateIncubation += OnUpdateIncubation;
	}
	
	void OnDisable()
	{
        isStartTiming = false;
        Dictionary<string, string> paramlist = new Dictionary<string, string>();
        // Reports the counted seconds when the window is disabled.
        paramlist.Add("QiRiFuDanTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("QiRiFuDan", paramlist, true);
        UIDelegate.OnUpdateIncubation -= OnUpdateIncubation;
	}
	
	/// <summary>
	/// Ignored while an animation, tween or drag is in progress. The list is reloaded for the
	/// clicked item, but any click while the detail is open toggles it closed.
	/// </summary>
	public void OnItemClick(SevenDayActivityTypeItem item)
	{
		if( null != m_AnimCoroutine )
		{
			return;
		}
		
		if( null == item )
		{
			return;
		}

		if( IsMoving() )
		{
			return;
		}

		if( m_ScrollView.isDragging )
		{
			return;
		}

		this.InitSevenDayActivityList(item.Type, item.Day);
		m_curType = item.Type;
		m_curDay = item.Day;

		m_bShowDetail = !m_bShowDetail;
		
		this.UpdateDetailState();
		
		if(m_bShowDetail == true)
		{
			m_AnimCoroutine = StartCoroutine(AnimShowDetail( item.transform ));
		}
		else
		{
			m_AnimCoroutine = StartCoroutine(AnimHideDetail());
		}
	}

	/// <summary>
	/// The scroll view is disabled while the detail is open, so it cannot move items away from
	/// where the tweens placed them.
	/// </summary>
	private void UpdateDetailState()
	{
		m_BgClose.SetActive(!m_bShowDetail);
		m_BgOpen.SetActive(m_bShowDetail);
		
		m_ScrollView.enabled = !m_bShowDetail;
	}
	
	/// <summary>
	/// Runs after the frame ends and slides items up to and including the clicked one left by the
	/// clicked item's offset from the left clip edge. The rest slide so the next item reaches the
	/// right edge. Example: clip x 0, width 800, clicked at 300, next at 400 gives -300 for the
	/// first group, and the next item moves to 800.
	/// </summary>
	private IEnumerator AnimShowDetail( Transform item )
	{
		if( null == item )
		{
			yield break;
		}

		yield return new WaitForEndOfFrame();

		if( null == m_ScrollView.panel )
		{
			yield break;
		}
		Vector4 clipRegion = m_ScrollView.panel.finalClipRegion;
		Vector3 leftPos = new Vector3(m_ScrollView.panel.clipOffset.x , 0);

		List<Transform> items = m_Grid.GetChildList();
		int nIdx = items.IndexOf(item);

		if( nIdx < 0 )
		{
			yield break;
		}

		float leftMoveAbs = item.localPosition.x - leftPos.x;

		int i = 0;
		for(i = 0; i <= nIdx; i++)
		{
			TweenPosition.Begin(items[i].gameObject, m_fAnimTime, new Vector3( items[i].localPosition.x - leftMoveAbs, items[i].localPosition.y, items[i].localPosition.z));
		}

		if( i < items.Count)
		{
			Vector3 rightPos = new Vector3(m_ScrollView.panel.clipOffset.x + clipRegion.z , 0);
			float rightMoveAbs = items[i].localPosition.x - rightPos.x;

			while(i < items.Count)
			{
				TweenPosition.Begin(items[i].gameObject, m_fAnimTime, new Vector3( items[i].localPosition.x - rightMoveAbs, items[i].localPosition.y, items[i].localPosition.z));
				i++;
			}
		}

		m_Detail.SetActive(true);
		
		yield return new WaitForSeconds(m_fAnimTime);
		
		m_AnimCoroutine = null;
	}

	private IEnumerator AnimHideDetail()
	{
		// PlayReverse sends each item back to the start position recorded by TweenPosition.Begin.
		List<Transform> items = m_Grid.GetChildList();
		for (int i = 0; i < items.Count; i++) {
			TweenPosition com = items [i].GetComponent<TweenPosition> ();
			if (null != com) {
				com.PlayReverse ();
			}
		}
		
		yield return new WaitForSeconds(m_fAnimTime);

		m_Detail.SetActive(false);

		// With false, the scroll view moves back within its bounds by animation rather than
		// instantly.
		m_ScrollView.RestrictWithinBounds(false);

		m_AnimCoroutine = null;
	}


	/// <summary>
	/// Any item with an enabled TweenPosition counts as still moving.
	/// </summary>
	private bool IsMoving()
	{
		List<Transform> items = m_Grid.GetChildList();
		for (int i = 0; i < items.Count; i++) {
			TweenPosition com = items [i].GetComponent<TweenPosition> ();
			if (null != com && com.enabled)
			{
				return true;
			}
		}

		return false;
	}

	
	private void OnUpdateIncubation()
	{
		UpdateBtnRedDot();
		TryEffectPointGrade();
	}


	/// <summary>
	/// While days remain, only a notice is shown. At the final award, zero pieces shows a notice. A
	/// quest in progress or an unclaimed quest award asks for confirmation before requesting. In
	/// every other case nothing happens.
	/// </summary>
	public void OnAwardBtnClick()
	{
		SevenDayActivity _sevenDayActivity = GameManager.PlayerDataPool.SevenDayActivity;
		if( _sevenDayActivity == null )
		{
			return;
		}
		if( _sevenDayActivity.GetLeftDay() > 0 )
		{
			string str = StrDictionary.GetDicByID(7087, _sevenDayActivity.GetLeftDay());
			
			Games.Utils.CenterNotice(str, false);
			
			return ;
		}
		
		
		if( _sevenDayActivity.IsFinalAward() )
		{
			int num = SevenDayActivityTools.GetPieceNum( _sevenDayActivity.GetSevenDayActivityPoint() );
			if( num <= 0 )
			{
				Games.Utils.CenterNotice(9740, false);
				return;
			}

			if( _sevenDayActivity.IsDoingActivityQuest() ||  _sevenDayActivity.IsQuestAward())
			{
				string szContent = StrDictionary.GetDicByID(6907);
				MessageBoxController.OpenOKCancel(szContent, string.Empty, ReqestAward);
			}
			else
			{
				ReqestAward();
			}
		}
	}
	
	/// <summary>
	/// Sends the draw-card start packet without setting any fields.
	/// </summary>
	private void ReqestAward()
	{
		CG_INCUBATIONDRAWCARD_START_PAK packet = new CG_INCUBATIONDRAWCARD_START_PAK();
		packet.SendPacket();
	}

	/// <summary>
	/// Previews the configured incubation card at its configured star and level 1.
	/// </summary>
	public void OnClickViewCard()
	{
		CardDynamicInfoWindow.Show( new Card(GlobeVar._GameConfig.m_IncubationCardId)
		                           {
			Star = GlobeVar._GameConfig.m_IncubationCardStar,
			Level= 1
		},  null, false, true, false);
	}

	/// <summary>
	/// Plays the point-grade effect only when the current grade is above the stored one. The grade
	/// is saved after the effects finish, so if the coroutine stops early the effect replays next
	/// time.
	/// </summary>
	IEnumerator EffectPointGradeUp()
	{
		int nCurPoint = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityPoint();
		int nCurPointGrade = SevenDayActivityTools.GetPointGrade(nCurPoint);
		
		if( nCurPointGrade <= 0 )
		{
			yield break;
		}
		
		if( nCurPointGrade <= PlayerPreferenceData.SevenDayActivityPointGrade )
		{
			yield break;
		}
		
		IsEffecting = true;
		if( null == m_EffectPointGradUp )
		{
		}
		else 
		{
		m_EffectPointGradUp.SetActive( true );
		TweenPosition tween = m_EffectPointGradUp.GetComponent<TweenPosition>();
		if( tween )
		{
			tween.enabled = true;
			tween.ResetToBeginning();
			tween.PlayForward();
			yield return new WaitForSeconds(tween.duration);
		}
		
		m_EffectPointGradUp.SetActive( false );
		}
		if( null == m_EffectBtn )
		{
		}
		else
		{
		m_EffectBtn.SetActive( true);
		yield return new WaitForSeconds( m_fEffectBtnTime );
		m_EffectBtn.SetActive( false);
		}
		
		IsEffecting = false;
		PlayerPreferenceData.SevenDayActivityPointGrade = nCurPointGrade;

		yield return null;
	}

	/// <summary>
	/// Runs the same grade check before starting the coroutine; it is called from Start and on each
	/// incubation update.
	/// </summary>
	void TryEffectPointGrade()
	{
		int nCurPoint = GameManager.PlayerDataPool.SevenDayActivity.GetSevenDayActivityPoint();
		int nCurPointGrade = SevenDayActivityTools.GetPointGrade(nCurPoint);
		
		if( nCurPointGrade <= 0 )
		{
			return;
		}
		
		if( nCurPointGrade <= PlayerPreferenceData.SevenDayActivityPointGrade )
		{
			return;
		}

		StartCoroutine( EffectPointGradeUp() );
	}

    public UIWidget _tutorial_1;
    public UIWidget _tutorial_2;
    public UIWidget _tutorial_3;

    /// <summary>
    /// Shows tutorial step 1 highlighting _tutorial_1.
    /// </summary>
    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(TutorialGroup.SevenDay, 1, _tutorial_1.gameObject,_tutorial_1.width,_tutorial_1.height);
    }

    /// <summary>
    /// Each mask click advances the tutorial one step; after step 3 it ends.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.SevenDay, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.SevenDay, 2, _tutorial_2.gameObject, _tutorial_2.width, _tutorial_2.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.SevenDay, 2))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.SevenDay, 3, _tutorial_3.gameObject, _tutorial_3.width, _tutorial_3.height);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.SevenDay, 3))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
