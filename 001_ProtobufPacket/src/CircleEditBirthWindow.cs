/*
 * Lets the player pick a birth date on three scrolling wheels and submits it to the social-circle
 * web service. Show fills the year, month and day lists, centers each wheel on the requested or
 * default value, and then attaches the center handlers. After that, centering a year rebuilds the
 * months and days, and centering a month rebuilds the days. The upper limits come from the server
 * clock, so no date after the server's current day can be picked. The three m_Cur fields hold the
 * selection that the handlers, the limit helpers and the request coroutine all share.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Events.Login;
using Games.LogicObj;
using Games.NetWork;
using Games.Table;
using Games.UserData;
using Events;
using Games;

public class CircleEditBirthWindow : MonoBehaviour
{

    public ListWrapController       m_YearListWrap;
    public UICenterOnChild          m_YearCenterOnChild;

    public ListWrapController       m_MonthListWrap;
    public UICenterOnChild          m_MonthCenterOnChild;

    public ListWrapController       m_DayListWrap;
    public UICenterOnChild          m_DayCenterOnChild;

    // 起始年份
    private const int               YearStart       = 1918;
    // 默认年份
    private const int               DefaultYear     = 2000;
    // 默认月份
    private const int               DefaultMonth    = 8;
    // 默认日期
    private const int               DefaultDay      = 10;

    /// <summary>
    /// Backing lists for the wheels. The item callbacks index into them, so each list must be
    /// refilled before its wrap controller is given the new count.
    /// </summary>
    private List<int>               m_YearList      = new List<int>();
    // 月份不足12 从1开始
    private List<int>               m_MonthList     = new List<int>();
    private List<int>               m_DayList       = new List<int>();

    /// <summary>
    /// -1 means nothing is selected yet. GetCurMonthMax and GetCurDayMax read these fields, so they
    /// must be set in year, month, day order.
    /// </summary>
    private int                     m_CurYear       = -1;
    private int                     m_CurMonth      = -1;
    private int                     m_CurDay        = -1;

    /// <summary>
    /// False while SendEditBirth runs. Every early exit of the coroutine sets it back; on success
    /// the window is deactivated and OnDisable resets it.
    /// </summary>
    private bool                    m_IsSendCorOver = true;


    /// <summary>
    /// Clears the lists and the selection so the next Show starts fresh, and releases the submit
    /// guard if a request was running when the window closed.
    /// </summary>
    void OnDisable()
    {
        m_YearList.Clear();
        m_MonthList.Clear();
        m_DayList.Clear();

        m_CurYear = -1;
        m_CurMonth = -1;
        m_CurDay = -1;

        m_IsSendCorOver = true;
    }

    /// <summary>
    /// Negative arguments mean there is no stored value, so the defaults are used. Order matters
    /// here: m_CurYear is set before GetCurMonthMax runs, and m_CurMonth before GetCurDayMax.
    /// </summary>
    public void Show(int year, int month, int day)
    {
        gameObject.SetActive(true);

        if (year < 0)
        {
            year = DefaultYear;
        }

        if (month < 0)
        {
            month = DefaultMonth;
        }

        if (day < 0)
        {
            day = DefaultDay;
        }

        DateTime dt = Games.Utils.GetServerDateTime();

        m_YearList.Clear();
        int showYearIndex = -1;
        // Years run from YearStart through the server's year. With the defaults, 2000 lands at
        // index 2000 - 1918 = 82.
        for (int i = YearStart; i <= dt.Year; ++i)
        {
            m_YearList.Add(i);
            if (i == year)
            {
                showYearIndex = m_YearList.Count - 1;
            }
        }
        m_YearListWrap.InitList(m_YearList.Count, OnUpdateYeartem);
        // A year not in the range, for example one after the server's year, falls back to index 0,
        // the first year.
        if (showYearIndex < 0 || showYearIndex >= m_YearList.Count)
        {
            showYearIndex = 0;
        }
        m_YearListWrap.CenterOn(showYearIndex, true);
        m_CurYear = m_YearList[showYearIndex];
        m_YearCenterOnChild.onCenter = OnYearCenterOnChild;

        // In the server's current year, months stop at the current month; in any other year they
        // run 1 to 12.
        int curMonthMax = GetCurMonthMax();
        m_MonthList.Clear();
        int showMonthIndex = -1;
        for (int i = 1; i <= curMonthMax; ++i)
        {
            m_MonthList.Add(i);
            if (i == month)
            {
                showMonthIndex = m_MonthList.Count - 1;
            }
        }
        m_MonthListWrap.InitList(m_MonthList.Count, OnUpdateMonthtem);
        if (showMonthIndex < 0 || showMonthIndex >= m_MonthList.Count)
        {
            showMonthIndex = 0;
        }
        m_MonthListWrap.CenterOn(showMonthIndex, true);
        m_CurMonth = m_MonthList[showMonthIndex];
        m_MonthCenterOnChild.onCenter = OnMonthCenterOnChild;

        // Days are limited for the year and month just set. A requested day past the limit, such
        // as 31 in a 30-day month, falls back to day 1.
        int curDayMax = GetCurDayMax();
        m_DayList.Clear();
        int showDayIndex = -1;
        for (int i = 1; i <= curDayMax; ++i)
        {
            m_DayList.Add(i);
            if (i == day)
            {
                showDayIndex = m_DayList.Count - 1;
            }
        }
        m_DayListWrap.InitList(m_DayList.Count, OnUpdateDaytem);
        if (showDayIndex < 0 || showDayIndex >= m_DayList.Count)
        {
            showDayIndex = 0;
        }
        m_DayListWrap.CenterOn(showDayIndex, true);
        m_CurDay = m_DayList[showDayIndex];
        m_DayCenterOnChild.onCenter = OnDayCenterOnChild;
    }

    /// <summary>
    /// Fills a wheel item with the value at its index. Indexes outside the current list and items
    /// without a CircleEditBirthItem are ignored.
    /// </summary>
    void OnUpdateYeartem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_YearList.Count)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        itemLogic.Init(m_YearList[index]);
    }

    void OnUpdateMonthtem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_MonthList.Count)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        itemLogic.Init(m_MonthList[index]);
    }

    void OnUpdateDaytem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_DayList.Count)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        itemLogic.Init(m_DayList[index]);
    }

    /// <summary>
    /// Rebuilds the months before the days, because the month rebuild may clamp m_CurMonth and the
    /// day limit depends on that month.
    /// </summary>
    void OnYearCenterOnChild(GameObject item)
    {
        if (item == null)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        m_CurYear = itemLogic.Num;

        UpdateMonthListWrap();
        UpdateDayListWrap();
    }

    void OnMonthCenterOnChild(GameObject item)
    {
        if (item == null)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        m_CurMonth = itemLogic.Num;

        UpdateDayListWrap();
    }

    void OnDayCenterOnChild(GameObject item)
    {
        if (item == null)
        {
            return;
        }

        CircleEditBirthItem itemLogic = item.GetComponent<CircleEditBirthItem>();
        if (itemLogic == null)
        {
            return;
        }

        m_CurDay = itemLogic.Num;
    }

    // 根据年份更新月份列表
    void UpdateMonthListWrap()
    {
        // 设置月份列表
        int curMonthMax = GetCurMonthMax();
        // Keeps the selected month where it can instead of jumping to index 0. For example, if
        // month 11 is selected and the year is switched to the server's year, whose month is 6,
        // the selection becomes 6 at index 5.
        if (m_CurMonth > curMonthMax)
        {
            m_CurMonth = curMonthMax;
        }

        m_MonthList.Clear();
        int showMonthIndex = -1;
        for (int i = 1; i <= curMonthMax; ++i)
        {
            m_MonthList.Add(i);
            if (i == m_CurMonth)
            {
                showMonthIndex = m_MonthList.Count - 1;
            }
        }
        // The list is already refilled when the count changes, so refreshed items read the new
        // values.
        m_MonthListWrap.UpdateItemCount(m_MonthList.Count, true);
        if (showMonthIndex < 0 || showMonthIndex >= m_MonthList.Count)
        {
            showMonthIndex = 0;
        }
        m_MonthListWrap.CenterOn(showMonthIndex, false);
    }

    // 根据年月更新日期列表
    void UpdateDayListWrap()
    {
        int curDayMax = GetCurDayMax();
        // The same clamp applies to days. Day 31 with the month changed to 2 in 2001 becomes 28,
        // since 2001 % 4 is 1; in 2000 it would be 29.
        if (m_CurDay > curDayMax)
        {
            m_CurDay = curDayMax;
        }

        m_DayList.Clear();
        int showDayIndex = -1;
        for (int i = 1; i <= curDayMax; ++i)
        {
            m_DayList.Add(i);
            if (i == m_CurDay)
            {
                showDayIndex = m_DayList.Count - 1;
            }
        }
        m_DayListWrap.UpdateItemCount(m_DayList.Count, true);
        if (showDayIndex < 0 || showDayIndex >= m_DayList.Count)
        {
            showDayIndex = 0;
        }
        m_DayListWrap.CenterOn(showDayIndex, false);
    }

    // 获取当前月份的最大值
    int GetCurMonthMax()
    {
        DateTime dt = Games.Utils.GetServerDateTime();
        if (m_CurYear == dt.Year)
        {
            return dt.Month;
        }
        else
        {
            return 12;
        }
    }

    // 获取当前日期的最大值
    int GetCurDayMax()
    {
        DateTime dt = Games.Utils.GetServerDateTime();
        // In the server's current year and month, days end at today. Otherwise each month has a
        // fixed length, and February has 29 days in years divisible by 4.
        if (m_CurYear == dt.Year && m_CurMonth == dt.Month)
        {
            return dt.Day;
        }

        if (m_CurMonth == 2)
        {
            if ((m_CurYear % 4) == 0)
            {
                return 29;
            }
            else
            {
                return 28;
            }
        }
        else if (m_CurMonth == 1 || m_CurMonth == 3 || m_CurMonth == 5 || m_CurMonth == 7 || m_CurMonth == 8 || m_CurMonth == 10 || m_CurMonth == 12)
        {
            return 31;
        }
        else
        {
            return 30;
        }
    }

    public void OnSubmitClick()
    {
        // A click while a request is pending only shows a notice by string ID.
        if (!m_IsSendCorOver)
        {
            Games.Utils.CenterNotice(5441);
            return;
        }

        StartCoroutine(SendEditBirth());
    }

    /// <summary>
    /// Sends the role, game and server IDs with the date and waits for the reply. A network error
    /// shows a mapped notice. A reply with a nonzero code or no result shows the server's message
    /// and keeps the window open.
    /// </summary>
    IEnumerator SendEditBirth()
    {
        m_IsSendCorOver = false;

        if (LoginData.user == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }

        Dictionary<string, SocialSpaceManager.SocialSpaceParam> dicParams = new Dictionary<string, SocialSpaceManager.SocialSpaceParam>();
        dicParams.Add("roleId", new SocialSpaceManager.SocialSpaceParam(LoginData.user.guid.ToString(), true));
        dicParams.Add("appId", new SocialSpaceManager.SocialSpaceParam(GlobeVar._GameConfig.m_SocialGameID.ToString(), true));
        dicParams.Add("serverId", new SocialSpaceManager.SocialSpaceParam(PlayerPreferenceData.LastServer.ToString(), true));
        int month = m_CurMonth;
        int day = m_CurDay;
        // The date is not zero-padded, so the defaults are sent as "2000-8-10".
        dicParams.Add("birthDate", new SocialSpaceManager.SocialSpaceParam(string.Format("{0}-{1}-{2}", m_CurYear, month, day), true));
        string szUrl = SocialSpaceManager.GetSocialCircleUrl("user/changeBirthDate", dicParams);

        WWW www = new WWW(szUrl);
        yield return www;

        if (www.error != null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(SocialSpaceManager.GetSocialCircleWWWErrorDic(www.error));
            yield break;
        }

        SocialSpaceManager.CircleUserReturnJson jsonData = LitJson.JsonMapper.ToObject<SocialSpaceManager.CircleUserReturnJson>(www.text);
        if (jsonData == null)
        {
            m_IsSendCorOver = true;
            yield break;
        }
        if (jsonData.code != 0 || jsonData.result == null)
        {
            m_IsSendCorOver = true;
            Games.Utils.CenterNotice(jsonData.message);
            yield break;
        }

        Games.Utils.CenterNotice(7838);

        if (CircleSpaceWindow.Instance != null)
        {
            CircleSpaceWindow.Instance.HandleEditBirth(jsonData.result);
        }

        // Deactivating here also runs OnDisable, which re-enables submitting.
        gameObject.SetActive(false);
    }

    public void OnCancelClick()
    {
        gameObject.SetActive(false);
    }
}
