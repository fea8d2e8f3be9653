using System;
using System.Text;
using Games.GlobeDefine;
using Games.Table;

namespace Games
{
    // When copy scenes open and what they ask of the player; when shop goods are on sale.
    public static partial class Utils
    {
        // open now: its function is open and the server's clock is within today's hours (HHMM,
        // indexed by the day of the week from Sunday; -1 closed)
        public static bool IsCopySceneOpen(int openId)
        {
            Tab_CopySceneOpen open = TableManager.GetCopySceneOpenByID(openId, 0);
            if (null == open)
            {
                return false;
            }
            if (open.FunctionUnlockId > 0 && !TutorialManager.IsFunctionUnlock(open.FunctionUnlockId))
            {
                return false;
            }
            DateTime now = GetServerDateTime();
            int begin = open.GetWeekBeginbyIndex((int)now.DayOfWeek);
            int end = open.GetWeekEndbyIndex((int)now.DayOfWeek);
            if (begin < 0 || end < 0)
            {
                return false;
            }
            int hhmm = now.Hour * 100 + now.Minute;
            return begin <= hhmm && hhmm < end;
        }

        // the days and hours it opens, e.g. "一 12:00-14:00 三 12:00-14:00"
        public static string GetOpenTimeInfo(int openId)
        {
            Tab_CopySceneOpen open = TableManager.GetCopySceneOpenByID(openId, 0);
            if (null == open)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < 7; i++)
            {
                int day = (i + 1) % 7;
                int begin = open.GetWeekBeginbyIndex(day);
                int end = open.GetWeekEndbyIndex(day);
                if (begin < 0 || end < 0)
                {
                    continue;
                }
                if (sb.Length > 0)
                {
                    sb.Append(' ');
                }
                sb.AppendFormat("{0} {1:D2}:{2:D2}-{3:D2}:{4:D2}", WEEKDAY_NAMES[day], begin / 100, begin % 100, end / 100, end % 100);
            }
            return sb.ToString();
        }

        public static void SendOpenTimeNotice(int openId)
        {
            CenterNotice(GetOpenTimeInfo(openId), false);
        }

        // the player meets the rule: level, gold, stamina; bNotice tells what is missing
        public static bool CheckCopySceneRule(int ruleId, bool bNotice = true, bool bTeam = false, bool bCheckCost = true)
        {
            Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(ruleId, 0);
            PlayerData player = GameManager.PlayerDataPool;
            if (null == rule || null == player)
            {
                return false;
            }
            string missing = null;
            int level = null == player.PlayerHeroData ? 0 : player.PlayerHeroData.Level;
            if (rule.MinLevel > 0 && level < rule.MinLevel)
            {
                missing = "Lv." + rule.MinLevel;
            }
            else if (rule.MaxLevel > 0 && level > rule.MaxLevel)
            {
                missing = "Lv.<=" + rule.MaxLevel;
            }
            else if (bCheckCost && rule.Stamina > 0 && player.GetStamina() < rule.Stamina)
            {
                missing = "Stamina " + rule.Stamina;
            }
            else if (bCheckCost && rule.Gold > 0 && player.GetGold() < rule.Gold)
            {
                missing = "Gold " + rule.Gold;
            }
            if (null != missing && bNotice)
            {
                CenterNotice(missing, false);
            }
            return null == missing;
        }

        public static bool CheckCopySceneRuleByCopySceneId(int copySceneId, bool bNotice, bool bTeam)
        {
            Tab_CopyScene copyScene = TableManager.GetCopySceneByID(copySceneId, 0);
            if (null == copyScene)
            {
                return false;
            }
            return CheckCopySceneRule(bTeam ? copyScene.TeamCopySceneRule : copyScene.CopySceneRule, bNotice, bTeam);
        }

        // shop goods: the pre-sale and sale windows are numeral times (-1: none)
        private static bool InWindow(int start, int end)
        {
            if (start <= 0 && end <= 0)
            {
                return false;
            }
            long now = DateToNumeralTime(GetServerDateTime());
            return (start <= 0 || now >= NumeralTime(start)) && (end <= 0 || now < NumeralTime(end));
        }

        // a day 20240131 counts from its start
        private static long NumeralTime(int value)
        {
            return value < 100000000 ? value * 10000L : value;
        }

        public static bool IsInPreSale(Tab_CommonShop shop)
        {
            return null != shop && InWindow(shop.PreSaleStart, shop.PreSaleEnd);
        }

        // on sale: inside its sale window, or always when it has none
        public static bool IsInSale(Tab_CommonShop shop)
        {
            if (null == shop)
            {
                return false;
            }
            if (shop.SaleStart <= 0 && shop.SaleEnd <= 0)
            {
                return true;
            }
            return InWindow(shop.SaleStart, shop.SaleEnd);
        }

        // the pre-sale kind, or -1 outside the pre-sale
        public static int GetPreSaleType(Tab_CommonShop shop)
        {
            return IsInPreSale(shop) ? shop.PreSaleType : -1;
        }

        // the time until the sale starts
        public static string GetLeftPreSaleTime(Tab_CommonShop shop)
        {
            if (null == shop || shop.SaleStart <= 0)
            {
                return string.Empty;
            }
            return GetTimeCDString(GetNumeralDateTime(NumeralTime(shop.SaleStart)) - GetServerDateTime());
        }

        // the days left of the sale
        public static int GetLeftSaleDays(Tab_CommonShop shop)
        {
            if (null == shop || shop.SaleEnd <= 0)
            {
                return 0;
            }
            return Math.Max(0, (int)Math.Ceiling((GetNumeralDateTime(NumeralTime(shop.SaleEnd)) - GetServerDateTime()).TotalDays));
        }
    }
}
