using System;
using Games.Table;

namespace Games
{
    // Times and numbers as the UI writes them.
    public static partial class Utils
    {
        private static readonly string[] CHINESE_DIGITS = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九", "十" };
        private static readonly string[] WEEKDAY_NAMES = { "日", "一", "二", "三", "四", "五", "六" };

        // 1..99 in Chinese numerals
        public static string GetChineseNum(int num)
        {
            if (num < 0 || num > 99)
            {
                return num.ToString();
            }
            if (num <= 10)
            {
                return CHINESE_DIGITS[num];
            }
            int tens = num / 10;
            int ones = num % 10;
            return (tens > 1 ? CHINESE_DIGITS[tens] : string.Empty) + CHINESE_DIGITS[10] + (ones > 0 ? CHINESE_DIGITS[ones] : string.Empty);
        }

        public static string GetMonthName(int month)
        {
            return GetChineseNum(month) + "月";
        }

        public static string GetWeekDayName(DayOfWeek day)
        {
            return "星期" + WEEKDAY_NAMES[(int)day];
        }

        public static string GetWeekdayString(DayOfWeek day)
        {
            return "周" + WEEKDAY_NAMES[(int)day];
        }

        // 1 (Monday) .. 7 (Sunday)
        public static string GetWeekdayChineseNum(int day)
        {
            return WEEKDAY_NAMES[((day % 7) + 7) % 7];
        }

        // a chat's time: the clock today, else the date
        public static string GetChatTimeInfo(long ansiTime)
        {
            DateTime time = GetServerAnsiDateTime(ansiTime);
            if (time.Date == GetServerDateTime().Date)
            {
                return time.ToString("HH:mm");
            }
            return time.ToString("MM-dd HH:mm");
        }

        // a chat's time with the year when it is not this year's
        public static string GetChatTimeInfo2(long ansiTime)
        {
            DateTime time = GetServerAnsiDateTime(ansiTime);
            return time.Year == GetServerDateTime().Year ? GetChatTimeInfo(ansiTime) : time.ToString("yyyy-MM-dd HH:mm");
        }

        // how long ago a player went offline
        public static string GetOfflineString(long offlineTime)
        {
            TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, GameManager.ServerAnsiTime - offlineTime));
            if (span.TotalDays >= 1)
            {
                return string.Format("离线{0}天", (int)span.TotalDays);
            }
            if (span.TotalHours >= 1)
            {
                return string.Format("离线{0}小时", (int)span.TotalHours);
            }
            return string.Format("离线{0}分钟", Math.Max(1, (int)span.TotalMinutes));
        }

        // online, or how long ago the last logout was
        public static string GetOnlineState(long lastLogin, long lastLogout)
        {
            if (lastLogin >= lastLogout)
            {
                return "在线";
            }
            return GetOfflineString(lastLogout);
        }

        // the Chinese calendar's row of the server's today
        public static Tab_ChinseCalendar GetChineseDate()
        {
            return TableManager.GetChinseCalendarByID(GetCurrentNumeralDay(), 0);
        }

        // the days since the server opened (its first day is day 1)
        public static int GetrServerOpenDay()
        {
            DateTime open = GetNumeralDateTime(LoginData.OpenNumeralTime);
            if (open == DateTime.MinValue)
            {
                return 0;
            }
            return (int)(GetServerDateTime().Date - open.Date).TotalDays + 1;
        }
    }
}
