/*
 * Static world boss helpers that map a difficulty to an icon sprite name and test whether the
 * server time lies in the open window.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class WorldBossTool
{
    public static string GetWorldBossColorIcon(int difficulty)
    {
        // Difficulties 0 and 4 share one icon, and any value outside 0 to 4 gives an empty string.
        if (difficulty == 0)
        {
            return "XiYouDu_5";
        }
        else if (difficulty == 1)
        {
            return "XiYouDu_2";
        }
        else if (difficulty == 2)
        {
            return "XiYouDu_3";
        }
        else if (difficulty == 3)
        {
            return "XiYouDu_4";
        }
        else if (difficulty == 4)
        {
            return "XiYouDu_5";
        }

        return string.Empty;
    }

    public static bool IsInWorldBossOpenTime()
    {
        long NowTime = Utils.DateToNumeralTime(Utils.GetServerDateTime());
        // The start is inclusive and the end exclusive, both compared in Utils' numeral time form.
        return GlobeVar._GameConfig.m_nWorldBossBeginTime <= NowTime && NowTime < GlobeVar._GameConfig.m_nWorldBossAllEndTime;
    }
}
