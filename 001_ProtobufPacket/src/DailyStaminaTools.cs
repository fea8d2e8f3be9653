/*
 * Static helpers that judge daily stamina table rows against the server clock and the player's
 * claimed ids. Clock times are packed as hour*100+minute, so a row's Begin and End are read in
 * that same form. IsShowRed and ClickSaveDailyStamina both walk the first row of each table entry.
 * A row that is over and unclaimed keeps the red point lit until ClickSaveDailyStamina stores its
 * flag in player preferences.
 */
using System;
using Games;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

public class DailyStaminaTools
{
    public static bool IsOpen(Tab_DailyStaminaGet tab)
    {
        if(null == tab) return false;

        var isOpen = false;

        var serverTime = Utils.GetServerDateTime();
        // At 14:05 the time is 1405, so a row with Begin 1200 and End 1400 is not open, IsCanGet
        // is true and IsOver is true.
        var time = serverTime.Hour * 100 + serverTime.Minute;
        // A Begin or End of zero or below means the row is never open.
        if (tab.Begin > 0 && tab.End > 0 && tab.Begin <= time && time <= tab.End)
        {
            isOpen = true;
        }

        return isOpen;
    }

    public static bool IsCanGet(Tab_DailyStaminaGet tab)
    {
        if(null == tab) return false;

        var isCanGet = false;

        var serverTime = Utils.GetServerDateTime();
        var time = serverTime.Hour * 100 + serverTime.Minute;
        // Only the start is checked, so a row stays gettable from Begin until the clock wraps at
        // midnight.
        if (tab.Begin > 0 && tab.Begin <= time)
        {
            isCanGet = true;
        }

        return isCanGet;
    }

    public static bool IsOver(Tab_DailyStaminaGet tab)
    {
        if(null == tab) return false;

        var serverTime = Utils.GetServerDateTime();
        var time = serverTime.Hour * 100 + serverTime.Minute;
        // End is not required to be positive here, so an End of 0 makes every time after 00:00
        // count as over.
        return time > tab.End;
    }

    public static bool IsContains(Tab_DailyStaminaGet tab)
    {
        if(null == tab) return false;

        var isContains = false;

        // A missing data pool or list reads as unclaimed.
        if (GameManager.PlayerDataPool != null && null != GameManager.PlayerDataPool.DailyStaminaGets)
        {
            isContains = GameManager.PlayerDataPool.DailyStaminaGets.Contains(tab.Id);
        }

        return isContains;
    }

    /// <summary>
    /// An unclaimed row that is over shows the red point only while its stored flag is unset;
    /// otherwise later rows are still checked.
    /// </summary>
    public static bool IsShowRed()
    {
        foreach (var dailyStaminaTabItem in TableManager.GetDailyStaminaGet())
        {
            var tabList = dailyStaminaTabItem.Value;
            if(null == tabList || tabList.Count < 1) continue;

            var tab = tabList[0];
            if(null == tab) continue;

            if (!IsContains(tab))
            {
                if (IsOpen(tab))
                {
                    return true;
                }
                else if (IsOver(tab) && !PlayerPreferenceData.GetKeyDailyStamina(tab.Id))
                {
                    return true;
                }
            }
        }

        return false;
    }

    public static void ClickSaveDailyStamina()
    {
        var isFunctionUnlock = TutorialManager.IsFunctionUnlock(30, 0);
        if (isFunctionUnlock)
        {
            foreach (var dailyStaminaTabItem in TableManager.GetDailyStaminaGet())
            {
                var tabList = dailyStaminaTabItem.Value;
                if(null == tabList || tabList.Count < 1) continue;

                var tab = tabList[0];
                if(null == tab) continue;

                // Only rows that are over get the flag, which clears the second red-point case in
                // IsShowRed; rows still open keep lighting the red point.
                if (!IsContains(tab) && IsOver(tab) && !PlayerPreferenceData.GetKeyDailyStamina(tab.Id))
                {
                    PlayerPreferenceData.SaveKeyDailyStamina(tab.Id);
                }
            }
        }

        // This sits outside the unlock check, so it runs even when the function is locked.
        ObjManager.RefreshNpcHeadFlag();
    }
}
