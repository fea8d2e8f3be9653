/*
 * Drives the announcement and activity panel. Init builds a URL root and then starts two
 * coroutines side by side. One fetches Announce.txt into tab buttons and a key-to-text map. The
 * other fetches activity/Activity.txt and then, one token at a time, its preview pictures into two
 * parallel lists. The main window pages through those pictures with arrows and indicator dots, and
 * a click hands the current index and both lists to AnnounceSubWindow, which reports its final
 * index back through OnSubWindowClose. A static Instance, set in Start and cleared in OnDestroy,
 * lets the sub window reach this panel, and time spent while enabled is reported as an event on
 * disable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公告与活动
/// </summary>
public class AnnounceRoot : MonoBehaviour 
{
	/// <summary>
	/// Set in Start and cleared in OnDestroy, so it is null while no panel exists;
	/// AnnounceSubWindow.OnClose checks it through Ins before calling back.
	/// </summary>
	public static AnnounceRoot Instance = null;

	public AnnouncePointItem m_PointItem;
	public TabController m_AnnounceTabController;

	public GameObject m_AnnounceItemContainer;
	public AnnounceItemLogic m_AnnounceItem;
	public UILabel m_AnnounceContentLabel;

	public GameObject m_Window1;
	public GameObject m_Window2;

	public UIScrollView m_ContentScrollview;

	////////////////////////////////////////////////

	private Dictionary<string, string> m_AnnounceContent = new Dictionary<string, string>();

	////////////////////////////////////////////////

	public UITexture m_ActivityTexture;//以前的日志中包括多个活动被抛弃了,渐渐演化为一个N张大图来替代

	public GameObject m_PrevArrowObj;
	public GameObject m_NextArrowObj;

	public Transform m_PointParent;

	/// <summary>
	/// m_ActivityData and m_ActivityPicData are filled in step, one entry each per usable activity
	/// token, so one index selects matching text and picture; a picture entry is null when the
	/// token has no picture or its download failed.
	/// </summary>
	private List<string>    m_ActivityData    = new List<string>();
	private List<Texture2D> m_ActivityPicData = new List<Texture2D>();
	/// <summary>
	/// Dots are stored in activity order, so ShowPoint lights the dot at the same index as the
	/// shown activity.
	/// </summary>
	private List<AnnouncePointItem> m_PointList = new List<AnnouncePointItem>();

	/// <summary>
	/// Stays -1 until ShowActivity accepts an index.
	/// </summary>
	private int m_CurActivity = -1;

	////////////////////////////////////////////////

	private bool m_downloadAnnounceOk;
	/// <summary>
	/// The activity flag is set false when its download starts and true only after the activity
	/// list is parsed, so a failed activity download keeps OnActivityClick inert; the announce flag
	/// becomes true even when the announce file fails, because that failure only ends the inner
	/// coroutine.
	/// </summary>
	private bool m_downloadActivityOk;

	/// <summary>
	/// 公告根地址
	/// </summary>
	private string m_urlRoot = string.Empty;

	public static bool OpenTYAnnounce = false;

	public static AnnounceRoot Ins { get { return Instance; } }

	/// <summary>
	/// _updateTime sums frame times and del counts whole seconds; when the sum reaches 1 it is
	/// reset to 0 and the remainder is dropped, e.g. 0.98 + 0.05 adds one second and discards 0.03.
	/// </summary>
	private float _updateTime = 0;
	private int del = 0;
	private bool isStartTiming = false;//记录界面使用了多少时间，firebase事件使用
	/// <summary>
	/// Opens nothing while the platform audit mode is on.
	/// </summary>
	public static void Show()
	{
		if (PlatformHelper.IsOpenAudit()) {
			return;
		}
		UIManager.ShowUI(UIInfo.AnnounceRoot);
	}

	#region MonoBehaviour
	void Start () 
	{
		Instance = this;

		Init();
	}

	void OnDestroy()
	{
		Instance = null;
	}
	#endregion
	void Update()
	{
		if (isStartTiming) {
			_updateTime = _updateTime + Time.deltaTime;
			if(_updateTime >= 1.0f)
			{
				del ++;
				_updateTime = 0;
			}
		}
	}
	private void OnEnable()
	{
		isStartTiming = true;
	}
	private void OnDisable()
	{
		isStartTiming = false;
		// del is not reset here, so each report carries the seconds counted over every time this
		// instance was enabled.
		Dictionary<string, string> eventToFirebase = new Dictionary<string, string>();
		eventToFirebase.Add("huodongTime", MsdkController.GetReportTime(del));
		MsdkController.WGReportEvent("huodong",eventToFirebase);
	}
	public void Init()
	{
		m_urlRoot = GetUrlRoot();

		if (string.IsNullOrEmpty(m_urlRoot))
		{
			LogModule.DebugLog("announce root get url error!", true);
			return;
		}
        LogModule.DebugLog("Get url root " + m_urlRoot, true);
		/// 根地址拿到，即可从根地址来加载 公告和活动
		m_AnnounceTabController.delTabChanged = AnnounceTabChanged;

		// The two downloads run concurrently and neither waits for the other; OnActivityClick
		// checks both completion flags instead.
		StartCoroutine(DownloadAnnounceCoroutine());
		StartCoroutine(DownloadActivityCoroutine());
	}

	private string GetUrlRoot()
	{
        LogModule.DebugLog("GetTipUrlType" + PlatformHelper.GetTipUrlType(), true);
        return string.Format("{0}/", GetAnnounceUrlRoot());
	}

	private void ParseAnnounceContent(string announceData)
	{
		// Announce.txt is cut into tokens by the {{ and }} delimiters; each token is then trimmed
		// and must split by [[ and ]] into exactly two parts, a key and its body text.
		List<string> tokens = Games.Utils.Split(announceData, "{{", "}}");
		if (null == tokens)
		{
			return;
		}

		Transform container = this.m_AnnounceItemContainer.transform;
		if ( null == container )
		{
			return;
		}

		// Old buttons are removed before rebuilding; the content map itself is not cleared, so a
		// repeated key is overwritten.
		NGUITools.DestroyChildren( container );

		for (int i = 0; i < tokens.Count; ++i)
		{
			if ( null == tokens[i] )
			{
				continue;
			}
			List<string> key_value = Games.Utils.Split( TrimString(tokens[i]), "[[", "]]");
			// A token that does not give exactly two parts stops the whole parse, so the grid
			// layout and first-tab selection below are skipped too.
			if ((null == key_value) || (key_value.Count != 2 ))
			{
				return;
			}

			string name = key_value[0];
			string content = key_value[0];

			// The map stores the body under the key, while each button's three labels are given
			// the key itself.
			this.m_AnnounceContent[name] = key_value[1];

			// The key is passed as the new object's name argument; AnnounceTabChanged later looks
			// content up by the clicked tab's name, so the two must match.
			GameObject go = AssetManager.InstantiateObjToParent( this.m_AnnounceItem.gameObject, container, name );
			if ( null == go )
			{
				continue;
			}

			AnnounceItemLogic ins = go.GetComponent<AnnounceItemLogic>();
			if ( null == ins )
			{
				continue;
			}
			ins.Init( content );
		}

		UIGrid grid = this.m_AnnounceItemContainer.GetComponent<UIGrid>();
		if ( null != grid )
		{
			grid.Reposition();
		}

		AnnounceItemLogic[] items = this.m_AnnounceItemContainer.GetComponentsInChildren<AnnounceItemLogic>();

		// All buttons start unhighlighted before the controller is initialised and switched to tab
		// 0.
		for ( int i = 0; i < items.Length; ++i )
		{
			TabButton tab = items[i].GetComponent<TabButton>();
			if ( null != tab )
			{
				tab.HighLightTab( false );
			}
		}

		if ( items.Length > 0 )
		{
			this.m_AnnounceTabController.InitData( true );
			this.m_AnnounceTabController.ChangeTab( 0 );

			// Shows text only if some token's key is the string "0".
			this.ShowAnnounceContent( "0" );
		}
	}

	/// <summary>
	/// Runs as a coroutine so pictures download one after another in token order, keeping both
	/// activity lists aligned. A one-part token adds text with no picture, a two-part token fetches
	/// activity/&lt;first part&gt; and stores the second part as text, and tokens with any other
	/// part count add nothing.
	/// </summary>
	private IEnumerator ParseActivityContent( string activityData )
	{
		List<string> actTokens = Games.Utils.Split(activityData, "{{", "}}");
		if ((null == actTokens) || ( actTokens.Count < 1 ))
		{
			yield break;
		}

		string actRoot = m_urlRoot + "activity/";

		/// 下载活动预览图
		for ( int i = 0; i < actTokens.Count; ++i )
		{
			if ( null == actTokens[i] )
			{
				continue;
			}
			List<string> tokens = Games.Utils.Split( TrimString( actTokens[i] ), "[[", "]]");
			if ( null == tokens )
			{
				continue;
			}

			if ( tokens.Count == 1 ){
				m_ActivityPicData.Add(null);
				m_ActivityData.Add(tokens[0]);
				LogModule.DebugLog("only 1 tokens, " + actTokens[i], true);
			}else if ( tokens.Count == 2 )
			{
				Texture2D tex = null;

				yield return StartCoroutine( DownloadHelper.GetWWWRes( actRoot + tokens[0], ( value)=> tex = value, 1 ) );
				
				// A failed download still adds a null slot, so the picture list keeps the same
				// length as the text list.
				if (null == tex){
					m_ActivityPicData.Add(null);
					LogModule.DebugLog("download activity pic " + tokens[0] + " failed!", true);

				}else{
					m_ActivityPicData.Add(tex);
					LogModule.DebugLog("download activity pic " + tokens[0] + " ok!", true);
				}
				m_ActivityData.Add( tokens[1] );
			}

		}
	}

	private IEnumerator DownloadAnnounceCoroutine()
	{
		yield return StartCoroutine( DownloadAnnounceContentCoroutine() );

		if ( m_AnnounceContent.Count > 0 )
		{
			ShowAnnounceContent( "0" );

			m_AnnounceTabController.startSelectTab = 0;
		}

		// Reached even when the announce download failed.
		m_downloadAnnounceOk = true;
	}

	private IEnumerator DownloadAnnounceContentCoroutine()
	{
		m_downloadAnnounceOk = false;
		
		string announcePath = m_urlRoot + "Announce.txt";
		WWW retWWW = null;

		// The lambda captures the result; retWWW stays null if the helper never invokes it.
		yield return StartCoroutine(DownloadHelper.GetWWWRes(announcePath, ( value )=> retWWW = value, 1 ));
		
		if ( ( null == retWWW ) || ( ! string.IsNullOrEmpty( retWWW.error ) ) )
		{
			LogModule.DebugLog("download announce file failed!", true);
			yield break;
		}
		
		LogModule.DebugLog("download announce file ok!", true);
		
		ParseAnnounceContent(retWWW.text);
	}
	
	private IEnumerator DownloadActivityCoroutine()
	{
		string actFilePath = m_urlRoot + "activity/Activity.txt";

		m_downloadActivityOk = false;
		
		WWW retWWW = null;

		yield return StartCoroutine(DownloadHelper.GetWWWRes(actFilePath, ( value )=> retWWW = value, 1 ));
		
		if ( ( null == retWWW ) || (! string.IsNullOrEmpty( retWWW.error ) ) )
		{
			LogModule.DebugLog("download activity file failed!", true);
			yield break;
		}
		
		LogModule.DebugLog("download activity file ok!", true);

		// Waits for every picture download before showing activity 0 and building the dots.
		yield return ParseActivityContent(retWWW.text);

		if ( m_ActivityData.Count > 0 )
		{
			ShowActivity( 0 );
			InitPoint( 0 );
		}

		m_downloadActivityOk = true;
	}

	#region UI function
	public void OnClose ()
	{
		UIManager.CloseUI(UIInfo.AnnounceRoot, false);
	}

	#endregion

	#region Logic Function
	/// <summary>
	/// Looks content up by the tab object's name and scrolls the content view back to its start.
	/// </summary>
	private void AnnounceTabChanged( TabButton tab) {
		ShowAnnounceContent( tab.name );
		m_ContentScrollview.ResetPosition();
	}

	private void ShowAnnounceContent( string index ) {
		if ( m_AnnounceContent.ContainsKey( index ) ){
			m_AnnounceContentLabel.text = m_AnnounceContent[index];
		}
	}

	/// <summary>
	/// Turns Windows line endings into \n, then strips leading and trailing whitespace and newlines
	/// from a token before it is split again.
	/// </summary>
	private string TrimString(string text)
	{
		text = text.Replace("\r\n", "\n");
		text = text.Trim();
		text = text.Trim("\n".ToCharArray());
		return text;
	}

    public void OnActivityClick(UITexture source)
    {
        // Both downloads must have finished; the sub window receives these same list objects, not
        // copies.
        if (!m_downloadAnnounceOk || !m_downloadActivityOk)
        {
            return;
        }

        AnnounceSubWindow sub = m_Window2.GetComponent<AnnounceSubWindow>();
        if (null != sub ) {
			sub.Init( m_CurActivity, m_ActivityData, m_ActivityPicData );
		}

		m_Window1.SetActive( false );
		m_Window2.SetActive( true );
	}

	/// <summary>
	/// Called by AnnounceSubWindow.OnClose with the index it ended on, so the main view shows the
	/// same activity after returning.
	/// </summary>
	public void OnSubWindowClose( int cur )
	{
        m_Window1.SetActive(true);
		m_Window2.SetActive( false );
		ShowActivity( cur );
	}

	public void ShowPrevActivity()
	{
		// Stepping past either end is ignored by ShowActivity's range check.
		ShowActivity( m_CurActivity - 1 );
	}

	public void ShowNextActivity()
	{
		ShowActivity( m_CurActivity + 1 );
	}

	/// <summary>
	/// Bounds come from the picture list; a null picture leaves the previously shown texture in
	/// place while the dots and arrows still move.
	/// </summary>
	private void ShowActivity( int index )
	{		
		if ( null == m_ActivityPicData )
		{
			return;
		}
		int count = m_ActivityPicData.Count;
		if ( ( index < 0 ) || ( index >= count ) )
		{
			return;
		}

		m_CurActivity = index;

		if ( null != m_ActivityPicData[ index ] )
		{
			m_ActivityTexture.mainTexture = m_ActivityPicData[ index ];
		}

		ShowPoint( index );

		// With 3 activities, index 0 shows only the next arrow, 1 shows both and 2 shows only the
		// previous arrow; a single activity hides both.
		if ( count <= 1 )
		{
			m_PrevArrowObj.SetActive( false );
			m_NextArrowObj.SetActive( false );

			return;
		}

		if ( index == 0 )
		{
			m_PrevArrowObj.SetActive( false );
			m_NextArrowObj.SetActive( true );
		}else if ( index == count - 1 )
		{
			m_PrevArrowObj.SetActive( true );
			m_NextArrowObj.SetActive( false );
		}else
		{
			m_PrevArrowObj.SetActive( true );
			m_NextArrowObj.SetActive( true );
		}
	}

	/**
	 * point
	 */
	private void InitPoint( int cur )
	{
		// Creates one dot per activity, named by its index, with only the dot at cur switched on;
		// called once, after parsing.
		if ( null == m_ActivityData || m_ActivityData.Count == 0 )
		{
			return;
		}

		Transform parent = this.m_PointParent.transform;
		if ( null == parent )
		{
			return;
		}

		for ( int i = 0; i < m_ActivityData.Count; ++i )
		{
			GameObject go = AssetManager.InstantiateObjToParent( this.m_PointItem.gameObject, parent, i.ToString() );
			if ( null != go )
			{
				AnnouncePointItem item = go.GetComponent<AnnouncePointItem>();
				m_PointList.Add( item );
				if ( null != item )
				{
					item.Set( i == cur );
				}
			}
		}

		UIGrid grid = this.m_PointParent.GetComponent<UIGrid>();
		if ( null != grid )
		{
			grid.Reposition();
		}
	}

	private void ShowPoint( int cur )
	{
		if (null == m_PointList)
		{
			return;
		}

		for (int i = 0; i < m_PointList.Count; ++i)
		{
			m_PointList[i].Set(i == cur);
		}
	}

	private string GetAnnounceUrlRoot()
	{
        string serverurl = PlatformHelper.GetCDNUrlList();
        return BundleUpdateManager.GetOtherUrl() + "announce/";
	}
	#endregion
}
