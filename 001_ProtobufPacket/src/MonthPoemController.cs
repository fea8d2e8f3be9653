/*
 * Drives the poem activity window. Open checks the activity state and either loads the UI or posts
 * a notice saying why it cannot open; once loaded, the window picks a first page, and tab clicks
 * go through Show. Show switches between the mission, reward and pay pages and then always calls
 * Refresh, which refreshes the active pages and the four tab red dots from MonthPoemData. The
 * static m_inst is set in Awake and cleared in OnDestroy, so Open's callback and the mission items
 * reach the live window through Inst, which is null while no window exists.
 */
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;
using Games.Table;

// 诗情画意活动用界面控制器
//
public class MonthPoemController : MonoBehaviour
{
    /// <summary>
    /// Values are cast to int for tabController.ChangeTab and bound the range check in Show, so the
    /// order Reward=0, Daily=1, Week=2, Once=3, Pay=4 must match the tab order.
    /// </summary>
    public enum PageType
    {
        Reward,             // 奖励页
        Daily,              // 每日
        Week,               // 每周
        Once,               // 一次性
        Pay,                // 付费
    }

    public MonthPoemMissionPage missionPage;
    public MonthPoemRewardPage rewardPage;
    public MonthPoemPayPage payPage;
    
    public UILabel lbTime;
    public TabController tabController;

    public GameObject goRedDotReward;
    public GameObject goRedDotDaily;
    public GameObject goRedDotWeek;
    public GameObject goRedDotOnce;

    /// <summary>
    /// At -1, ShowFirst overwrites tabController.startSelectTab; any other value leaves the start
    /// tab as set on the tab controller.
    /// </summary>
    public int defualtPageIndex = -1;

    public GameObject goSharePanel;
    public UITexture texShare;

    private static MonthPoemController m_inst = null;

    public static MonthPoemController Inst
    {  get { return m_inst; }}

    public static void Open()
    {
        if (MonthPoemData.Inst.IsOpen)
        {
            // m_inst is non-null only between the window's Awake and OnDestroy, so the callback
            // checks it as well as the load result.
            UIManager.ShowUI(UIInfo.MonthPoem, delegate( bool bSuccess , object param)
            {
                if (bSuccess && null != m_inst)
                {
                    m_inst.ShowFirst();

                    // The first-open preferences are written after ShowFirst, so ShowFirst reads
                    // the day-first-open flag before this open updates it.
                    PlayerPreferenceData.WriteMonthPoemDayFirstOpen();
					PlayerPreferenceData.WriteMonthPoemFirstOpened(true);
                }
            } );
        }
        else
        {
            System.DateTime beginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_MonthPoemBeginTime);
            System.DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_MonthPoemEndTime);
            System.DateTime now = Utils.GetServerDateTime();

            // Checks run in priority order: activity switched off, then player level, then date
            // window; each of the first two posts its own notice and returns.
            if( !GlobeVar._GameConfig.m_IsOpenMonthPoem )
            {
                Utils.CenterNotice( 5336 );
                return;
            }
			else if( GameManager.PlayerDataPool.PlayerHeroData.Level < GlobeVar._GameConfig.m_OpenMonthPoemLevel )
			{
                Utils.CenterNotice(13);
                return;
            }

            // Only a date outside the window gets the date notice; if every check passes while
            // IsOpen is false, nothing is shown.
            if (now < beginTime || now > endTime)
            {
                string msg = string.Format("{0}{1}", StrDictionary.GetDicByID(10691),
                    StrDictionary.GetDicByID(10750, beginTime.Month, beginTime.Day, endTime.Month, endTime.Day));
                Utils.CenterNotice(msg);
            }
        }
    }
    //闭上界面
    public static void Close()
    {
        UIManager.CloseUI(UIInfo.MonthPoem);
    }
    //初始化界面
    void Awake()
    {
        // lbTime gets the same begin/end month-day text used by the closed-activity notice, set
        // once when the window is created.
        System.DateTime beginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_MonthPoemBeginTime);
        System.DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_MonthPoemEndTime);

        lbTime.text = StrDictionary.GetDicByID(10750, beginTime.Month, beginTime.Day, endTime.Month, endTime.Day);
        m_inst = this;
    }

    void OnDestroy()
    {
        // Tells the parent month activity window, if it exists, that this sub-activity closed.
        if( null != MonthActivityController.Instance )
        { MonthActivityController.Instance.HandleSubActivityClose(); }

		m_inst = null;
    }
    // 显示第一页
    void ShowFirst()
    {
        // With the day-first-open flag set the reward page opens, otherwise the daily missions;
        // the start tab 0 or 1 equals the PageType value of that page.
        if (PlayerPreferenceData.ReadMonthPoemDayFirstOpen())
        {
            Show(PageType.Reward);
            if( defualtPageIndex == -1 )
            { tabController.startSelectTab = 0; }
        }
        else
        {
            Show(PageType.Daily);
            if( defualtPageIndex == -1 )
            { tabController.startSelectTab = 1; }
        }
    }
	//显示界面
    public void Show(PageType type)
    {
        // Out-of-range values skip page switching but still reach Refresh.
        if (type >= PageType.Reward && type <= PageType.Pay)
        {
            // Non-pay requests hide all three pages first so only the chosen one ends up visible;
            // the pay branch does not hide the other pages.
            if (type != PageType.Pay)
            {
                missionPage.Hide();
                rewardPage.Hide();
                payPage.Hide();
            }
            else
            {
                if (GameManager.ServerAnsiTime > MonthPoemData.Inst.PayEndTime)
                {
                    payPage.Show();
                }
                else
                {
                    Utils.CenterNotice(10761);
                }
            }
            // Pay falls to default here, so the selected tab is not changed for it.
            switch (type)
            {
                case PageType.Reward:
                    rewardPage.Show();
                    tabController.ChangeTab((int)type);
                    break;
                case PageType.Daily:
                case PageType.Week:
                case PageType.Once:
                    missionPage.Show(type);
					tabController.ChangeTab ((int)type);
                    break;
                default:
                    break;
            }
        }
        Refresh();
    }

    public void Refresh()
    {
        // Only active pages are refreshed; the mission page also refreshes itself in its own Show.
        if (missionPage.isActiveAndEnabled)
        {
            missionPage.Refresh();
        }
        if (rewardPage.isActiveAndEnabled)
        {
            rewardPage.Refresh();
        }
        
        // Red dots are updated only when all four are assigned; the three mission dots each ask
        // about one mission type's claimable score.
        if (goRedDotReward && goRedDotDaily && goRedDotWeek && goRedDotOnce)
        {
            goRedDotReward.SetActive(MonthPoemData.Inst.IsHasRewardToGet());
            goRedDotDaily.SetActive(MonthPoemData.Inst.IsHasScoreToGet((int)Tab_MonthPoemMission.MonthPoemMissionType.Daily));
            goRedDotWeek.SetActive(MonthPoemData.Inst.IsHasScoreToGet((int)Tab_MonthPoemMission.MonthPoemMissionType.Weekly));
            goRedDotOnce.SetActive(MonthPoemData.Inst.IsHasScoreToGet((int)Tab_MonthPoemMission.MonthPoemMissionType.Once));
        }
    }



    public void OnClickClose()
    {
        Close();
    }

    public void OnClickShowDaily()
    {
        Show(PageType.Daily);
    }

    public void OnClickShowWeek()
    {
        Show(PageType.Week);
    }

    public void OnClickShowOnce()
    {
        Show(PageType.Once);
    }

    public void OnClickShowReward()
    {
        Show(PageType.Reward);
    }

    public void OnClickShowPay()
    {
        Show(PageType.Pay);
    }

    // 分享图片
    public void ToShare(string tex)
    {
        // The share image is loaded into texShare before the share window opens; the window's
        // begin and end callbacks show and hide goSharePanel, so the panel is visible only during
        // the share.
        AssetManager.SetTexture(texShare, tex);
        ShareController.ShareBoardPreInfo preinfo = new ShareController.ShareBoardPreInfo();
		preinfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_MONTHPOEM, preinfo);
    }

    void OnShareBegin()
    {
        goSharePanel.SetActive(true);
    }

    void OnShareEnd()
    {
        goSharePanel.SetActive(false);
    }
}
