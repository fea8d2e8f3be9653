/*
 * Schedules local push notifications from the push tables and from player timers.
 * AddPushMsgByTable passes every push table row to PushMsgByTableWithTime. That method checks the
 * unlock and the player's setting for the event, then hands each encoded date to
 * NotificationMessage to decode and repeat. Each Push* method works out one due time from player
 * data and passes it to PushNormalByTable, which looks up the text by event id and keeps only
 * times far enough ahead. Every scheduled entry ends in PushNotification.Notify with the news text
 * and date.
 */
using System;
using GameFramework;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class NotificationHelper : MonoBehaviour
{

    /// <summary>
    /// Number of occurrences queued for daily and weekly repeats.
    /// </summary>
    private const int PHSUDAYTIMES = 10;

    public static void AddPushMsgByTable()
    {
        var value = TableManager.GetPushNotification().Values;
        foreach (var item in value)
        {
            foreach (var item2 in item)
            {
                PushMsgByTableWithTime(item2.Id);
            }
        }
    }



    /// <summary>
    /// Shifts the weekday held in the hundred-thousands place, wrapping at 7: 512030 plus 3 days
    /// gives 812030 % 700000 = 112030.
    /// </summary>
    public int AddDays(int source, int day)
    {
        return (source + day * 100000) % 700000;
    }


    //-------------------------------------------------------------------------
    /// <summary>
    /// 推送消息
    /// </summary>
    /// <param name="news">新闻内容</param>
    ///
    /// <param name="date">
    /// 日期格式：今天  #时#分时，传入  yyyyMMdd#mm
    /// 得出    yyyy年MM月dd日MM时mm分
    /// 每周  #时#分时，传入 周几#mm
    /// 每天  #时#分时，传入 yyyyMMdd#mm
    /// 每小时  #分时，传入 -1#mm
    /// </param>
    /// <param name="RepeatType">重复类型（0:当天，1:每日，2：周几，3：间隔）</param>       
    public static void NotificationMessage(string news, int date, int RepeatType, string title, int define, string ring = "")
    {
        int nowYear = System.DateTime.Now.Year;
        int nowMonth = System.DateTime.Now.Month;
        int nowDay = System.DateTime.Now.Day;
        // The last four digits hold hour and minute, so 6151830 gives hour 18 and minute 30.
        int nowHour = date / 100 % 100;
        int nowMin = date % 100;

        if (RepeatType == 0) //当天
        {
            // Same-day mode also reads month and day from the leading digits, so 6151830 means 15
            // June at 18:30 of the current year. An impossible date makes the DateTime constructor
            // throw.
            nowMonth = date / 1000000;
            nowDay = date / 10000 % 100;
            DateTime setDate = new DateTime(nowYear, nowMonth, nowDay, nowHour, nowMin, 0);
            if (setDate > System.DateTime.Now)
            {
                AddPushMsg(news, setDate, title, ring);
            }
        }
        else if (RepeatType == 1) //每日
        {
            // If today's time is still ahead, the ten days start today; otherwise they start
            // tomorrow. Either way, ten future occurrences are queued.
            DateTime setDate = new DateTime(nowYear, nowMonth, nowDay, nowHour, nowMin, 0);
            if (setDate > System.DateTime.Now)
            {
                for (int i = 0; i < PHSUDAYTIMES; i++)
                {
                    AddPushMsg(news, setDate.AddDays(i), title, ring);
                }
            }
            else
            {
                for (int i = 1; i <= PHSUDAYTIMES; i++)
                {
                    AddPushMsg(news, setDate.AddDays(i), title, ring);
                }
            }
        }
        else if (RepeatType == 2) //每周
        {
            DateTime nowTime = System.DateTime.Now;
            DateTime setDate = new DateTime(nowYear, nowMonth, nowDay, nowHour, nowMin, 0);
            int buildDI = date / 100000;                               //比如明天要星期一的(明天是星期日，差1)
            // The weekday is the digit above hour and minute, and 7 is mapped to 0 to match
            // DayOfWeek.Sunday.
            if (buildDI == 7) buildDI = 0;
            int nowDi = Convert.ToInt16(System.DateTime.Now.DayOfWeek);
            // For example, today Wednesday (3) and target Monday (1) give gap -2, so the first
            // push is 7 - 2 = 5 days ahead. Target Friday (5) gives gap 2 and starts in two days.
            int gap = buildDI - nowDi;
            if (gap == 0) //同一天设
            {
                if (setDate > System.DateTime.Now)
                {
                    for (int i = 0; i < PHSUDAYTIMES; i++)
                    {
                        AddPushMsg(news, setDate.AddDays(i * 7), title, ring);
                    }
                }
                else
                {
                    for (int i = 1; i <= PHSUDAYTIMES; i++)
                    {
                        AddPushMsg(news, setDate.AddDays(i * 7), title, ring);
                    }
                }
            }
            else if (gap < 0)
            {
                for (int i = 0; i < PHSUDAYTIMES; i++)
                {
                    AddPushMsg(news, setDate.AddDays(7 - Mathf.Abs(gap) + i * 7), title, ring);
                }
            }
            else if (gap > 0)
            {
                for (int i = 0; i < PHSUDAYTIMES; i++)
                {
                    AddPushMsg(news, setDate.AddDays(gap + i * 7), title, "");
                }
            }
        }
        else if (RepeatType == 3) //规定天数
        {
            DateTime setDate = new DateTime(nowYear, nowMonth, nowDay, nowHour, nowMin, 0);
            if (setDate > System.DateTime.Now)
            {
                // Queued once, define days after today's time, and only if that time of day has
                // not yet passed today.
                AddPushMsg(news, setDate.AddDays(define), title, ring);
            }
        }
    }

    public static void PushMsgByTableWithTime(int pushEvent)
    {
        Tab_PushNotification pushInfo = TableManager.GetPushNotificationByID(pushEvent, 0);
        if (null == pushInfo) return;

        // A FunctionUnLockId of -1 means no unlock is required.
        if (pushInfo.FunctionUnLockId != -1)
        {
            bool isFunctionUnlock = TutorialManager.IsFunctionUnlock(pushInfo.FunctionUnLockId);
            if (isFunctionUnlock == false)
                return;
        }

        // Events 1, 2, 3, 7, 8, 10, 11 and 12 each require their own preference flag to be 1.
        // Event 9 is never scheduled here, and other ids pass unchecked.
        if (pushEvent == 1)
        {
            if (PlayerPreferenceData.PushStaminaNoon != 1)
            {
                return;
            }
        }
        else if (pushEvent == 2)
        {
            if (PlayerPreferenceData.PushStaminaNight != 1)
            {
                return;
            }
        }
        else if (pushEvent == 3)
        {
            if (PlayerPreferenceData.PushDemonField != 1)
            {
                return;
            }
        }
        else if (pushEvent == 7)
        {
            if (PlayerPreferenceData.PushMonsterFish != 1)
            {
                return;
            }
        }
        else if (pushEvent == 8)
        {
            if (PlayerPreferenceData.PushAnswer != 1)
            {
                return;
            }
        }
        else if (pushEvent == 9)
        {
            return;
        }
        else if (pushEvent == 10)
        {
            if (PlayerPreferenceData.PushSpotDiff != 1)
            {
                return;
            }
        }
        else if (pushEvent == 11)
        {
            if (PlayerPreferenceData.PushMelee != 1)
            {
                return;
            }
        }
        else if (pushEvent == 12)
        {
            if (PlayerPreferenceData.PushBomb != 1)
            {
                return;
            }
        }


        int count = pushInfo.getDateCount();
        for (int i = 0; i < count; i += 1)
        {
            int date = pushInfo.GetDatebyIndex(i);
            // A date slot of -1 is empty and skipped.
            if (-1 != date)
            {
                NotificationMessage(pushInfo.News, date, pushInfo.Repeat, pushInfo.Title, pushInfo.Define, pushInfo.SoundName);
            }
        }
    }

    public static void ClearLocalNotifications()
    {
        PushNotification.ClearPushNotificationInfo();
    }

    public static void AddPushMsg(string news, DateTime date, string title, string ring = "")
    {
        PushNotification.Notify(news, date);
    }


    //精力
    public static void PushStaminRecover()
    {
        if (PlayerPreferenceData.PushStaminaFull != 1)
        {
            return;
        }

        // Nothing is scheduled when the returned wait is below GlobeVar.PushDonotLowTime.
        // Otherwise the wait is added to the calibrated local timestamp and passed on as event 1.
        int t = StaminaRecoveryTips.MsdkPushStaminRecover();
        if (t < GlobeVar.PushDonotLowTime)
        {
            return;
        }
        DateTime time = Utils.GetAnsiDateTime(StaminaRecoveryTips.MsdkPushStaminRecover() + Utils.GetCalibratedLoacalTimeStamp());
        PushNormalByTable(time, 1);
    }

    //黑商
    public static void PushBlackMarket()
    {
        if (PlayerPreferenceData.PushBlackMarket != 1)
        {
            return;
        }

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.SecretShop != null)
        {
            // The next refresh is the configured interval times 3,600 plus the last refresh time,
            // with the cast to long made before multiplying. For example, an interval of 6 adds
            // 21,600.
            long timestamp = (long)GlobeVar._GameConfig.m_nSecretShopRefreshInterval * 60 * 60 + (long)GameManager.PlayerDataPool.SecretShop.refreshTime;
            DateTime time = Utils.GetAnsiDateTime(timestamp);
            PushNormalByTable(time, 2);
        }

    }
    //活动
    public static void PushGuildMarket()
    {
        if (PlayerPreferenceData.PushGuildMarket != 1)
        {
            return;
        }

        DateTime time;
        DateTime now = DateTime.Now;
        int num = (int)now.DayOfWeek;
        // Targets the next Monday at midnight. Sunday (0) adds 1 day and any other day adds 8 -
        // weekday, so Wednesday adds 5 and Monday itself adds 7.
        switch (num)
        {
            case 0:
                time = new DateTime(now.Year, now.Month, now.Day) + new TimeSpan(1 - (int)now.DayOfWeek, 0, 0, 0);
                break;
            default:
                time = new DateTime(now.Year, now.Month, now.Day) + new TimeSpan(8 - (int)now.DayOfWeek, 0, 0, 0);
                break;
        }

        PushNormalByTable(time, 3);
    }

    //体力
    public static void PushAnimaFull()
    {
        if (PlayerPreferenceData.PushAnimaFull != 1)
        {
            return;
        }

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BaseAttr != null)
        {
            int minute = GameManager.PlayerDataPool.BaseAttr.Vigour;
            // The wait is the missing points times the configured recovery interval; for example,
            // 20 missing at 360 gives 7,200. Zero or less means already full, and nothing is
            // pushed.
            int pustime = (GlobeVar._GameConfig.m_nVigourMaxValue - minute) * GlobeVar._GameConfig.m_nVigourRecoverInterva;
            if (0 >= pustime) return;
            DateTime time = Utils.GetAnsiDateTime(pustime + Utils.GetCalibratedLoacalTimeStamp());
            PushNormalByTable(time, 4);
        }
    }

    //市集
    public static void PushYard()
    {
        if (PlayerPreferenceData.PushYard != 1)
        {
            return;
        }

        long timeend = 0;
        if(GameManager.PlayerDataPool == null)
        {
            return;
        }
        // The yard snapshot from login gives the default finish time. When the player is the
        // current owner, the live yard data overrides it.
        if (GameManager.PlayerDataPool.m_Login_ProtoYard != null && GameManager.PlayerDataPool.m_Login_ProtoYard.YardProd!=null)
        {
            timeend = GameManager.PlayerDataPool.m_Login_ProtoYard.YardProd.FinishTime;
        }


        //普通模式 && 经营者
        if(LoginData.user != null && Yard.IsCurOwner(LoginData.user.guid))
        {
            if (GameManager.PlayerDataPool.YardData != null && GameManager.PlayerDataPool.YardData.ProtoYard != null && GameManager.PlayerDataPool.YardData.ProtoYard.YardProd != null)
                timeend = GameManager.PlayerDataPool.YardData.ProtoYard.YardProd.FinishTime;
        }


        DateTime time = Utils.GetAnsiDateTime(timeend);
        PushNormalByTable(time, 5);

    }

    //离线任务
    public static void PushOfflineMissions()
    {
        if (PlayerPreferenceData.PushOfflineMissions != 1)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.OfflineMissions == null || GameManager.PlayerDataPool.OfflineMissions.Infos == null)
            return;

        foreach (var mission in GameManager.PlayerDataPool.OfflineMissions.Infos.missions)
        {
            if (mission.acceptTime > 0)
            {
                var table = Games.Table.TableManager.GetOfflineMissionsByID(mission.id, 0);
                if (null == table) continue;

                // Finish time is the accept time plus NeedTime * 3,600, so a NeedTime of 4 adds
                // 14,400. Missions not accepted or already past their finish are skipped, and each
                // running mission gets its own push as event 6.
                long max = mission.acceptTime + table.NeedTime * 60 * 60;//任务完成时间

                if (Utils.GetCalibratedLoacalTimeStamp() <= max)
                {
                    //任务完成倒计时
                    DateTime time = Utils.GetAnsiDateTime(max);
                    PushNormalByTable(time, 6);                  
                }
            }
        }


    }

    public static void PushNormalByTable(DateTime date, int pushNormalEvent)
    {
        // Event ids 1 to 6 come from the Push* methods above; a missing table row drops the push
        // without notice.
        var pushNormalEventById = Games.Table.TableManager.GetPushNormalNotificationByID(pushNormalEvent, 0);
        if (null == pushNormalEventById)
        {
            return;
        }

        long time = date.Ticks - Utils.GetCalibratedLoacalTimeStamp();

        //避免扣除太小
        if (date > System.DateTime.Now && time > GlobeVar.PushDonotLowTime)
        {
            AddPushMsg(pushNormalEventById.News, date, pushNormalEventById.Title, pushNormalEventById.SoundName);
        }
    }

}
