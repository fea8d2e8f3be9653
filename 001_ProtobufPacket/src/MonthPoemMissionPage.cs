/*
 * Mission tab page with one wrapped list per mission type. The mission rows are built lazily from
 * the mission table on first property access: only the first entry per key is used, daily and once
 * missions are all kept, weekly ones only when their Week equals the current week number. Start
 * sizes each list once from those counts; Show stores the page type, and Refresh fills the header
 * (refresh text, level, score bar) and shows and redraws only the current type's list. Every row
 * draw re-sorts the current list through GetMissionList, and OnUpdateItem maps a list index to a
 * mission id for MonthPoemMissionItem.
 */
using UnityEngine;
using System.Collections.Generic;

using Games;
using Games.Table;
using ProtobufPacket;

// 诗情画意  任务
//
public class MonthPoemMissionPage : MonoBehaviour
{
	public UILabel lbRefreshTime;
	public UILabel lbLevel;
	public UILabel lbScore;
	public UISlider sdLevelup;
    public GameObject goRedDot;

	public ListWrapController m_listWrapDaily;
	public ListWrapController m_listWrapWeek;
    public ListWrapController m_listWrapOnce;

	/// <summary>
	/// Before Show runs this holds the enum default Reward, for which Refresh uses the once-refresh
	/// text, shows no list, and OnUpdateItem draws nothing.
	/// </summary>
	private MonthPoemController.PageType m_pageType;
	private List< Tab_MonthPoemMission > m_dailyMissions;
    private List<Tab_MonthPoemMission> m_weekMissions;
    private List<Tab_MonthPoemMission> m_onceMissions;

    /// <summary>
    /// Offset that lifts claimable missions above, and drops fully claimed ones below, every
    /// unchanged mission as long as ids stay below it.
    /// </summary>
    private readonly int WEIGHT = 10000;//权重

    #region properties
	/// <summary>
	/// All three properties call the same InitTableInfo, which fills all three lists at once, so
	/// whichever is read first builds them.
	/// </summary>
	public List< Tab_MonthPoemMission > DailyMissions
	{
		get
		{
			if( null == m_dailyMissions )
			{ InitTableInfo(); }
			return m_dailyMissions;
		}
	}

    public List<Tab_MonthPoemMission> WeekMissions
	{
		get
		{
			if( null == m_weekMissions )
			{ InitTableInfo(); }
			return m_weekMissions;
		}
	}

    public List<Tab_MonthPoemMission> OnceMissions
    {
        get
        {
            if (null == m_onceMissions)
            { InitTableInfo(); }
            return m_onceMissions;
        }
    }
	#endregion
	//start调用
	void Start()
	{
        // Row counts are taken once here; later Refresh calls only redraw the existing rows.
        List<Tab_MonthPoemMission> dailyMissions = GetMissionList(MonthPoemController.PageType.Daily);
        List<Tab_MonthPoemMission> weekMissions = GetMissionList(MonthPoemController.PageType.Week);
        List<Tab_MonthPoemMission> onceMissions = GetMissionList(MonthPoemController.PageType.Once);

        m_listWrapDaily.InitList(dailyMissions.Count, OnUpdateItem, false );
        m_listWrapWeek.InitList(weekMissions.Count, OnUpdateItem, false );
        m_listWrapOnce.InitList(onceMissions.Count, OnUpdateItem, false);
	}
	//显示页面
	public void Show( MonthPoemController.PageType pageType )
	{
		m_pageType = pageType;
		// Refresh runs before the object is activated, so the page appears already filled.
		Refresh();
        gameObject.SetActive(true);
	}
	//隐藏页面
	public void Hide()
	{
        gameObject.SetActive(false);
	}
	//刷新页面
	public void Refresh()
	{
        if (goRedDot != null)
        {
            goRedDot.SetActive(MonthPoemData.Inst.IsHasScoreToGet(-1));
        }

		{
            if (m_pageType == MonthPoemController.PageType.Daily)
			{
				lbRefreshTime.text = StrDictionary.GetDicByID( 10751 );
			}
            else if (m_pageType == MonthPoemController.PageType.Week)
			{
				lbRefreshTime.text = StrDictionary.GetDicByID( 10752 );
			}
            else
            {
                lbRefreshTime.text = StrDictionary.GetDicByID(10766);
            }
		}

		lbLevel.text = StrDictionary.GetDicByID( 10753, MonthPoemData.Inst.Level );
		{
			// Progress within the current level: GetReqScore(L)=100, GetReqScore(L+1)=250,
			// Score=160 gives 60/150 and a slider value of 0.4; when no extra score is needed the
			// label is blanked.
			int scoreForNextLevel = MonthPoemData.Inst.GetReqScore( MonthPoemData.Inst.Level + 1 ) - MonthPoemData.Inst.GetReqScore( MonthPoemData.Inst.Level );
			int curScore = MonthPoemData.Inst.Score - MonthPoemData.Inst.GetReqScore( MonthPoemData.Inst.Level );
			lbScore.text = scoreForNextLevel > 0 ? StrDictionary.GetDicByID( 10754, curScore, scoreForNextLevel ) : string.Empty;
			sdLevelup.value = 1f * curScore / scoreForNextLevel;
		}

        // All lists are hidden first so only the current type's list is visible after the switch.
        m_listWrapDaily.gameObject.SetActive(false);
        m_listWrapWeek.gameObject.SetActive(false);
        m_listWrapOnce.gameObject.SetActive(false);
        if (m_pageType == MonthPoemController.PageType.Daily)
		{
            m_listWrapDaily.gameObject.SetActive(true);
            m_listWrapDaily.UpdateAllItem();
		}
        else if (m_pageType == MonthPoemController.PageType.Week)
		{
            m_listWrapWeek.gameObject.SetActive(true);
            m_listWrapWeek.UpdateAllItem();
		}
        else if (m_pageType == MonthPoemController.PageType.Once)
        {
            m_listWrapOnce.gameObject.SetActive(true);
            m_listWrapOnce.UpdateAllItem();
        }
    }

	public void OnClickGetAll()
	{
        //领取全部任务奖励
		MonthPoemData.Inst.CG_GetScore( -1 );
	}

	public void OnClickTalk()
	{
	}
	//初始化任务
	void InitTableInfo()
	{
		m_dailyMissions = new List<Tab_MonthPoemMission>();
		m_weekMissions = new List<Tab_MonthPoemMission>();
        m_onceMissions = new List<Tab_MonthPoemMission>();
		// Only the first row of each key is used; null or empty entries are skipped.
		Dictionary< int , List< Tab_MonthPoemMission > > missions = Games.Table.TableManager.GetMonthPoemMission();
		foreach( KeyValuePair< int , List< Tab_MonthPoemMission > > kvp in missions )
		{
			List< Tab_MonthPoemMission > array = kvp.Value;
			if( null == array || array.Count < 1 || null == array[ 0 ] )
				continue;
			Tab_MonthPoemMission mission = array[ 0 ];
            if (mission.PoemMissionType == (int)Tab_MonthPoemMission.MonthPoemMissionType.Daily)
			{ m_dailyMissions.Add( mission ); }
			else if (mission.PoemMissionType == (int)Tab_MonthPoemMission.MonthPoemMissionType.Weekly)
			{
				// The week number is read when the lists are built, which happens once per page
				// instance.
				if (MonthPoemData.Inst.GetNumberOfWeeks() == mission.Week)
				{ m_weekMissions.Add(mission); }
			}
            else if (mission.PoemMissionType == (int)Tab_MonthPoemMission.MonthPoemMissionType.Once)
			{ m_onceMissions.Add( mission ); }
		}
	}

    List<Tab_MonthPoemMission> GetMissionList(MonthPoemController.PageType type)
	{
		// Sorting is in place on the cached list, which is the same list OnUpdateItem indexes;
		// unknown types get a new empty list.
		if( type == MonthPoemController.PageType.Daily )
		{
			DailyMissions.Sort( Sort );
			return DailyMissions;
		}
		else if( type == MonthPoemController.PageType.Week )
		{
			WeekMissions.Sort( Sort );
			return WeekMissions;
		}
		else if( type == MonthPoemController.PageType.Once )
		{
			OnceMissions.Sort( Sort );
			return OnceMissions;
		}
		return new List<Tab_MonthPoemMission>();
	}

    /// <summary>
    /// 排序原则，0.表里id从大到小
    ///             1.可领取放在最前面
    ///             2.已领取放在最后面
    /// </summary>
	int Sort( Tab_MonthPoemMission a , Tab_MonthPoemMission b )
	{
		//-1先进    1后进
        if (null == a)
        {
            // Null entries sort after non-null ones.
            return 1;
        }
        if (null == b)
        {
            return -1;
        }
        // Each key starts at the id, gets +WEIGHT when score is claimable and -WEIGHT when
        // GotProgress covers all repeats; higher keys come first. Example: claimable id 5 gives
        // 10005, untouched id 8 gives 8, fully claimed id 9 gives -9991, so the order is 5, 8, 9.
        int indexA = a.Id;
        int indexB = b.Id;

        //重置A新加权重
        if (MonthPoemData.Inst.Missions.ContainsKey(a.Id))
        {
            _MonthPoemMission missionInfoA = MonthPoemData.Inst.Missions[a.Id];
            int req = a.GetNeedParambyIndex(0);
            if (req > 0)
            {
                int toget = (missionInfoA.curProgress - missionInfoA.GotProgress) / req * a.Score;
                if (toget > 0)
                {
                    indexA += WEIGHT;
                }
                else if (missionInfoA.GotProgress >= req * a.RepeatTimes)
                {
                    indexA -= WEIGHT;
                }
            }
        }

        //重置B新加权重
        if (MonthPoemData.Inst.Missions.ContainsKey(b.Id))
        {
            _MonthPoemMission missionInfoB = MonthPoemData.Inst.Missions[b.Id];
            int req = b.GetNeedParambyIndex(0);
            if (req > 0)
            {
                int toget = (missionInfoB.curProgress - missionInfoB.GotProgress) / req * b.Score;
                if (toget > 0)
                {
                    indexB += WEIGHT;
                }
                else if (missionInfoB.GotProgress >= req * b.RepeatTimes)
                {
                    indexB -= WEIGHT;
                }
            }
        }

        // Descending order by the weighted key.
        if (indexA > indexB)
        {
            return -1;
        }
        else if (indexA == indexB)
        {
            return 0;
        }
        else
        {
            return 1;
        }
	}

	void OnUpdateItem( GameObject item , int index )
	{
		if( null == item )
			return;
		// Fetching the list re-sorts it, so each drawn row follows the current progress order.
		List< Tab_MonthPoemMission > listTable = GetMissionList( m_pageType );
		if( index < 0 || index >= listTable.Count || null == listTable[ index ] )
			return;
		MonthPoemMissionItem missionItem = item.GetComponent< MonthPoemMissionItem >();
		if( null == missionItem )
			return;
		missionItem.Show( listTable[ index ].Id );
	}
}
