/*
 * Static helpers that read the spot-diff open-time row chosen by the game config and compare it
 * with server time. They also map a team color to an index.
 */
using System;
using Games.Table;
using Games.GlobeDefine;

namespace Games
{
    public class SpotDiffTools
    {
        public static bool IsInOpenTime()
        {
            Tab_CopySceneOpen openTab = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.m_nSpotDiffCopySceneOpen, 0);
            if (openTab == null) {
                return false;
            }
            DateTime nowTime = Utils.GetServerDateTime();

            // Both bounds are looked up by weekday, with DayOfWeek cast to int so Sunday is 0. A
            // -1 at either end means closed that day.
            int nBegin = openTab.GetWeekBeginbyIndex((int)nowTime.DayOfWeek);
            int nEnd = openTab.GetWeekEndbyIndex((int)nowTime.DayOfWeek);
            if (nBegin == -1 || nEnd == -1) {
                return false;
            }

            // Time is packed as hours times 100 plus minutes, so 14:05 gives 1405. The begin bound
            // is inclusive and the end exclusive.
            int nNowTime = nowTime.Hour * 100 + nowTime.Minute;
            return (nBegin <= nNowTime && nNowTime < nEnd);
        }

        public static int GetOpenTime()
        {
            Tab_CopySceneOpen openTab = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.m_nSpotDiffCopySceneOpen, 0);
            if (openTab == null) {
                return -1;
            }
            DateTime nowTime = Utils.GetServerDateTime();
            // Returns the same per-weekday begin value, -1 included, without looking at the end
            // bound.
            return openTab.GetWeekBeginbyIndex((int)nowTime.DayOfWeek);
        }

        public static int GetTeamIndex(SpotDiffTeamColor color)
        {
            if (color == SpotDiffTeamColor.Blue)
                return 0;
            else if (color == SpotDiffTeamColor.Red)
                return 1;
            // Any color other than Blue or Red gives -1.
            return -1;
        }
    }
}
