/*
 * Shows one weekday the guild can pick for the defend activity as a dated entry in the current
 * server week, with the configured start and end times, and sends a change-time request for that
 * weekday when clicked. DefenderDateWindow fills one of these per available day through Init.
 */
using Games.GlobeDefine;
using UnityEngine;
using Games;

public class DefenderDateItem : MonoBehaviour
{
    public UILabel m_DateTimeLabel = null;
    public GameObject m_ChooseIcon = null;

    private int m_WeekDay = -1;

    public void Init(int nWeekDay)
    {
        if (!GameManager.PlayerDataPool.GuildData.Valid)
            return;

        System.DateTime dt = Utils.GetServerDateTime();
        // DayOfWeek is remapped so Monday is 1 and Sunday is 7, and the date is shifted by the
        // difference; e.g. today Wednesday (3) and nWeekDay 5 gives today plus 2 days.
        int weekday = (int)dt.DayOfWeek;
        if (weekday == 0)
            weekday += 7;
        System.DateTime date = dt + new System.TimeSpan(nWeekDay - weekday, 0, 0, 0);
        
        // Config times are HHMM integers: 930 splits into 9 and 30, which are padded to "09" and
        // "30".
        int startHour = GlobeVar._GameConfig.m_nDefenderStartTime / 100;
        string strStartHour = startHour < 10 ? "0" + startHour.ToString() : startHour.ToString();
        int startMinute = GlobeVar._GameConfig.m_nDefenderStartTime % 100;
        string strStartMinute = startMinute < 10 ? "0" + startMinute.ToString() : startMinute.ToString();
        int endHour = GlobeVar._GameConfig.m_nDefenderEndTime / 100;
        string strEndHour = endHour < 10 ? "0" + endHour.ToString() : endHour.ToString();
        int endMinute = GlobeVar._GameConfig.m_nDefenderEndTime % 100;
        string strEndMinute = endMinute < 10 ? "0" + endMinute.ToString() : endMinute.ToString();



        m_DateTimeLabel.text = StrDictionary.GetDicByID(9867, date.Month, date.Day, Utils.GetWeekDayName(date.DayOfWeek),
            strStartHour, strStartMinute, strEndHour, strEndMinute);
        // The tick shows on the day the guild currently has set.
        m_ChooseIcon.SetActive(nWeekDay == GameManager.PlayerDataPool.GuildData.DefenderOpenDay);

        // Stays -1 if Init returned early because guild data was not valid.
        m_WeekDay = nWeekDay;
    }

    public void OnItemClick()
    {
        CG_DEFENDER_CHANGE_TIME_PAK packet = new CG_DEFENDER_CHANGE_TIME_PAK();
        packet.data.OpenDay = m_WeekDay;
        packet.SendPacket();
    }
}
