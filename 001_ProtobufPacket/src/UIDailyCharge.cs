/*
 * Runs the daily recharge activity panel. Init runs on enable and whenever the OnActivityRecharge
 * event fires. It loads the activity row for the player's current activity id, builds the day
 * list, selects a day and refreshes the progress bar, final reward, buttons and time label. Day id
 * 0 stands for the final reward and ids from 1 to DayCount for single days. m_nCurDayId is kept
 * between Init calls, so the selected day survives refreshes.
 */
using Games;
using Games.Table;
using UnityEngine;

public class UIDailyCharge : MonoBehaviour
{
    public UILabel          m_TimeLab;
    public GameObject       m_FinalAwardBtn;
    public GameObject       m_FinalAwardGotton;
    public GameObject       m_FinalAwardEffect;
    public UIGrid           m_GridDays;
    public UIGrid           m_GridAwards;
    public UISlider         m_Progress;
    public GameObject       m_BtnCharge;
    public GameObject       m_BtnGotton;
    public GameObject       m_BtnGet;
    public UILabel          m_DayDesc;

    DropItem[] m_Award;
    UIDailyChargeItem[] m_DayItems;
    float m_fIntervalTime;
    const float INTERVAL_TIME = 1f;
    Tab_ActivityRecharge    m_ActivityTab;
    int m_nActivityId = -1;         //当前活动Id
    /// <summary>
    /// -1 means no day has been chosen yet, 0 means the final reward and a positive value is a day
    /// number.
    /// </summary>
    int m_nCurDayId = -1;           //当前选中的Day

	public void Awake()
	{
	    if (GameManager.PlayerDataPool == null ||
	        GameManager.PlayerDataPool.DailyChargeData == null)
	    {
	        return;
	    }

        //初始化控件
	    m_Award = m_GridAwards.GetComponentsInChildren<DropItem>(true);
	    // Passing true also collects inactive children, so hidden slots can be turned on later. If
	    // the player data is missing, both arrays stay unset.
	    m_DayItems = m_GridDays.GetComponentsInChildren<UIDailyChargeItem>(true);
	}

    public void OnEnable()
    {
        // The handler is added here and removed in OnDisable, so only a visible panel refreshes.
        UIDelegate.OnActivityRecharge += OnActivityRecharge;
        Init();
    }

    public void OnDisable()
    {
        UIDelegate.OnActivityRecharge -= OnActivityRecharge;
    }

    void OnActivityRecharge()
    {
        Init();
    }


    //打开窗口
    public void Init()
    {
        // If there is no table row for the current activity id, the whole activity window is
        // closed instead of drawn.
        m_nActivityId = GameManager.PlayerDataPool.DailyChargeData.ActivityRechargeId;
        m_ActivityTab = TableManager.GetActivityRechargeByID(m_nActivityId, 0);
        if (m_ActivityTab == null)
        {
            UIManager.CloseUI(UIInfo.ActivityRoot);
            return;
        }

        //初始化获奖天数列表
        InitDays();
        //初始化当前选中列表
        if (m_nCurDayId < 0) m_nCurDayId = CalDeafaltDayId();
        // The default day is only worked out while the selection is still -1. A later Init keeps
        // the day the player picked.
        OnSelectDay(m_nCurDayId);

        UpdateState();
        UpdateTime();
    }
    /// <summary>
    /// Every slot is hidden first. Only the first DayCount slots are shown, and slot i is given day
    /// number i + 1.
    /// </summary>
    void InitDays()
    {
        for (int i = 0; i < m_DayItems.Length; i++)
        {
            m_DayItems[i].gameObject.SetActive(false);
            if (i < m_ActivityTab.DayCount)
            {
                m_DayItems[i].gameObject.SetActive(true);
                m_DayItems[i].OnChoose = OnClickDayItem;
                m_DayItems[i].Init(m_nActivityId, i + 1, m_nCurDayId);
            }
        }
    }
    /// <summary>
    /// 当前显示掉落包表格
    /// </summary>
    void UpdateAwardView()
    {
        if (m_ActivityTab == null)
            return;

        if (m_nCurDayId < 0)
            return;

        if (m_nCurDayId == 0)
        {
            InitAward(m_Award, m_ActivityTab.FinalDropPreviewId);
            return;
        }

        int index = m_nCurDayId - 1;
        if (index >= m_ActivityTab.getDropPreviewIdCount())
        {
            return;
        }
        InitAward(m_Award, m_ActivityTab.GetDropPreviewIdbyIndex(index));
    }
    /// <summary>
    /// 掉落物奖励
    /// </summary>
    /// <param name="items"></param>
    /// <param name="nDropPreviewId"></param>
    public static void InitAward(DropItem[] items, int nDropPreviewId, int nMulti = 1)
    {
        if (items == null || items.Length <= 0)
            return;

        Tab_DropPreview tableAward = TableManager.GetDropPreviewByID(nDropPreviewId, 0);
        if (tableAward == null) 
            return;
        for (int i = 0; i < items.Length; i++)
        {
            items[i].gameObject.SetActive(false);
            if (i < tableAward.getDropPreviewCount() && tableAward.GetDropPreviewbyIndex(i) > 0)
            {
                items[i].gameObject.SetActive(true);
                items[i].Refresh(tableAward.GetDropPreviewbyIndex(i), tableAward.GetDropPreviewNumbyIndex(i) * nMulti, 
                    false, false, string.Empty);
            }
        }
    }


    //本活动签到时间段
    void UpdateTime()
    {
        if (m_TimeLab == null)
            return;
        if (m_ActivityTab == null)
            return;

        // Keeps the last four digits and splits them into two two-digit parts. For example, a
        // value ending in 1234 gives 12 and 34.
        int beginTime = m_ActivityTab.BeginTime % 10000;
        int endTime = m_ActivityTab.EndTime % 10000;
        m_TimeLab.text = StrDictionary.GetClientDictionaryString("#{9383}",
            beginTime / 100, beginTime % 100, endTime / 100, endTime % 100);
    }



    public void UpdateState()
    {
        if (m_ActivityTab == null)
            return;
        DailyCharge data = GameManager.PlayerDataPool.DailyChargeData;

        //进度条
        int max = m_ActivityTab.DayCount - 1;
        if (max < 1)
        {
            max = 1;
        }
        int cur = 1;//计算获取的日子
        int lastDay = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        // If there was no recharge today and days remain, the bar counts the coming day. Otherwise
        // it counts the days already charged. For example, with DayCount 7 and 3 days charged
        // before today, cur is 4 and the bar reads 3 / 6 = 0.5.
        if (lastDay > data.LastRechargeDay && data.RechargeDays < m_ActivityTab.DayCount)
        {
            cur = data.RechargeDays + 1;
        }
        else
        {
            cur = data.RechargeDays;
        }
        if (cur < 1)
        {
            cur = 1;
        }
        m_Progress.value = (float)(cur - 1) / (float)max;

        //最终奖励
        DailyCharge.E_AwardState state = data.GetFinalAwardState();
        // The final button is shown until the reward is taken. Its glow and its tween run only
        // while the reward can be claimed.
        m_FinalAwardBtn.SetActive(state != DailyCharge.E_AwardState.Gotton);
        m_FinalAwardGotton.SetActive(state == DailyCharge.E_AwardState.Gotton);
        m_FinalAwardEffect.SetActive(state == DailyCharge.E_AwardState.Get);

        UITweener tween = m_FinalAwardBtn.GetComponent<UITweener>();
        if (tween != null)
        {
            tween.enabled = (state == DailyCharge.E_AwardState.Get);
        }
        UpdateBtn();
    }


    /// <summary>
    /// Marks only the matching day item as selected, then refreshes the awards and buttons for that
    /// day.
    /// </summary>
    void OnSelectDay(int nDayId)
    {
        m_nCurDayId = nDayId;

        for (int i = 0; i < m_DayItems.Length; i++)
        {
            m_DayItems[i].SetSelect(m_nCurDayId == m_DayItems[i].GetDayId());
        }
        UpdateAwardView();
        UpdateBtn();
    }
    //计算默认选定日
    int CalDeafaltDayId()
    {
        if (m_ActivityTab == null)
            return 1;
        DailyCharge data = GameManager.PlayerDataPool.DailyChargeData;
        int today = Utils.DateToNumeralDay(Utils.GetServerDateTime());
        if (today == data.LastRechargeDay)
        {
            return data.RechargeDays;
        }
        else if (data.RechargeDays < m_ActivityTab.DayCount)//当天没有充值
        {
            return data.RechargeDays + 1;
        }
        return 0;
    }
    //刷新按钮
    void UpdateBtn()
    {
        if (m_ActivityTab == null)
            return;
        DailyCharge data = GameManager.PlayerDataPool.DailyChargeData;
        DailyCharge.E_AwardState state = data.GetAwardState(m_nCurDayId);
        // The charge button is offered only for a normal state on a real day, never for the final
        // reward.
        m_BtnCharge.SetActive(state == DailyCharge.E_AwardState.Nomal && m_nCurDayId != 0);
        m_BtnGotton.SetActive(state == DailyCharge.E_AwardState.Gotton);
        m_BtnGet.SetActive(state == DailyCharge.E_AwardState.Get);

        string str = string.Empty;
        if (m_nCurDayId == 0)
        {
            if (state == DailyCharge.E_AwardState.Gotton)
            {
                str = StrDictionary.GetClientDictionaryString("#{9382}", m_ActivityTab.DayCount);
            }
            else
            {
                str = StrDictionary.GetClientDictionaryString("#{9381}", m_ActivityTab.DayCount);
            }
        }
        else
        {
            int today = Utils.DateToNumeralDay(Utils.GetServerDateTime());
            // The day counts as today when today's recharge filled it, or when nothing was charged
            // today and it is the next day. Other days get text that includes their day number.
            if ((today == data.LastRechargeDay && data.RechargeDays == m_nCurDayId) ||
                (today > data.LastRechargeDay && data.RechargeDays + 1 == m_nCurDayId))
            {
                if (state == DailyCharge.E_AwardState.Gotton)
                {
                    str = StrDictionary.GetClientDictionaryString("#{9378}");
                }
                else
                {
                    str = StrDictionary.GetClientDictionaryString("#{9377}");
                }
            }
            else
            {
                if (state == DailyCharge.E_AwardState.Gotton)
                {
                    str = StrDictionary.GetClientDictionaryString("#{9380}", m_nCurDayId);
                }
                else
                {
                    str = StrDictionary.GetClientDictionaryString("#{9379}", m_nCurDayId);
                }
            }
        }
        m_DayDesc.text = str;
    }

    //领取奖励
    public void OnClickAward()
    {
        DailyCharge data = GameManager.PlayerDataPool.DailyChargeData;
        // Only a claimable state sends the request. The activity id is checked again because it
        // may have changed since Init read it.
        if (data.GetAwardState(m_nCurDayId) != DailyCharge.E_AwardState.Get)
            return;
        if (m_nActivityId != data.ActivityRechargeId)
        {
            Utils.CenterNotice(7675, false);
            return;
        }
        //签到奖励
        CG_ACTIVITY_RECHARGE_PAK packet = new CG_ACTIVITY_RECHARGE_PAK();
        packet.data.AwardDay = m_nCurDayId;
        packet.SendPacket();
    }
    //领取最终奖励
    public void OnClickFinalAward()
    {
        OnClickDay(0);
    }
    public void OnClickDayItem(UIDailyChargeItem item)
    {
        if (item == null)
            return;
        if (item.GetDayId() < 0)
            return;
        OnClickDay(item.GetDayId());
    }

    public void OnClickDay(int nDayId)
    {
        // Clicking the day that is already selected does not refresh anything.
        if (m_nCurDayId == nDayId)
            return;

        OnSelectDay(nDayId);
    }
    public void OnClickRecharge()
    {
        ShopController.OpenRechargePage(null);
    }
}
