/*
 * Holds the client's monster-fish progress and answers level, entry and schedule questions for the
 * UI. Two server packets feed it: the fight packet replaces the passed-level data, and the boss
 * packet rebuilds a level-to-index map that picks each level's boss and copy scene. The current
 * level is looked up as the last passed id plus one, or the first configured level when nothing is
 * passed yet. Static helpers check entry conditions, format the weekly open times and restore
 * player and camera display.
 */
#region ↖(^ω^)↗ Using

using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

#endregion

public class MonsterFishManager
{
    public enum LevelState
    {
        INVALID = -1,
        PASSED = 0,
        CURRENT = 1,
        NOT_START = 2
    }
    /// <summary>
    /// Null until the first fight packet arrives; until then every query reports -1 or INVALID.
    /// </summary>
    private _MonsterFish mData;
    private Dictionary<int, int> mLevelIndex = new Dictionary<int, int>();

    public void HandlePacket(GC_MONSTER_COPY_SCENE_FIGHT packet)
    {
        if (packet == null)
        { return; }
        mData = packet.MonsterFish;
    }

    public void HandlePacket(GC_MONSTER_FISH_BOSS packet)
    {
        if (packet == null)
        { return; }
        // The map is rebuilt from scratch on each packet, and Dictionary.Add throws if a packet
        // lists the same level twice.
        mLevelIndex.Clear();
        foreach (var li in packet.LevelInfo)
        {
            mLevelIndex.Add(li.level, li.index);
        }
    }

    public static void ReqSolo(int level)
    {
        CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT_PAK pak = new CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT_PAK();
        pak.data.DifficultLevel = level;
        pak.SendPacket();
    }

    public bool IsFuncRed()
    {
        // True only when the function is unlocked, the player is in a guild, the activity is open
        // now and some level is still unpassed.
        return TutorialManager.IsFunctionUnlock(84)
            && Guild.InGuild()
            && IsInOpenTime()
            && (!ChallengeCompleted());
    }

    public bool ChallengeCompleted()//章是不是都通了
    {
        var lm = TableManager.GetGuildBossMonsterFish();
        // Compares counts only: having as many passed levels as configured rows counts as
        // complete.
        return mData != null
            && mData.PassedLevel != null
            && mData.PassedLevel.Count >= lm.Count;
    }

    public LevelState GetLevelState(int levelID)
    {
        if (mData == null
            || mData.PassedLevel == null
            || levelID < 0)
        {
            return LevelState.INVALID;
        }
        // PASSED takes precedence; any other level is CURRENT only if it equals GetCurrentLevel,
        // and NOT_START otherwise.
        if (mData.PassedLevel.Contains(levelID))
        {
            return LevelState.PASSED;
        }
        var cl = GetCurrentLevel();
        if (cl == -1)
        { return LevelState.INVALID; }
        if (cl == levelID)
        { return LevelState.CURRENT; }
        return LevelState.NOT_START;
    }


    /// <summary>
    /// Get first level on config
    /// </summary>
    /// <returns></returns>
    public int GetFirstLevel()
    {
        var ll = TableManager.GetGuildBossMonsterFish();
        if (ll.Count == 0)
            return -1;
        // Only the first enumerated entry is examined, and if its list is empty the result is -1.
        foreach (var l in ll)
        {
            if (l.Value.Count > 0)
            {
                return l.Value[0].Id;
            }
            break;
        }
        return -1;
    }

    public int GetCurrentLevel()
    {
        if (mData == null
            || mData.PassedLevel == null)
        {
            return -1;
        }
        if (mData.PassedLevel.Count == 0)
        {
            return GetFirstLevel();
        }

        int lastpassed = GetLastPassedLevel();
        if (lastpassed == -1)
        { return -1; }
        // For example, passed levels [1, 2, 3] give a last passed level of 3, so the row with id 4
        // is looked up. With no such row, as after the final level, the result is -1.
        Tab_GuildBossMonsterFish tab = TableManager.GetGuildBossMonsterFishByID(lastpassed + 1, 0);
        if (tab == null)
        { return -1; }
        return tab.Id;
    }

    public int GetLastPassedLevel()
    {
        if (mData == null
            || mData.PassedLevel == null
            || mData.PassedLevel.Count == 0)
        {
            return -1;
        }
        // Uses the last element of the list, not the largest value.
        return mData.PassedLevel[mData.PassedLevel.Count - 1];
    }

    public int GetCopyScene(int level)
    {
        int cr = GetCurrentLevel();
        if (cr == -1)
        {
            return -1;
        }
        Tab_GuildBossMonsterFish tab = TableManager.GetGuildBossMonsterFishByID(cr, 0);
        if (tab == null)
        {
            return -1;
        }

        //check data
        int i = -1;
        // Uses the server index for the current level when it fits the row's copy-scene list;
        // otherwise it logs a warning and falls back to index 0.
        if (mLevelIndex.TryGetValue(cr, out i)
            && i < tab.getCopySceneIdCount())
        {

        }
        else
        {
            LogModule.WarningLog("invalid monster fish data: level " + level + ", copyscene index " + i, true);
            i = 0;
        }
        return tab.GetCopySceneIdbyIndex(i);
    }

    public int GetIndexByLevel(int level)
    {
        int id = -1;
        // A level missing from the map yields -1, which InitBossData treats as having no boss.
        mLevelIndex.TryGetValue(level, out id);
        return id;
    }

    //general interfaces
    public static bool IsEnterScene(bool tip = true, int level = -1)
    {
        // The checks run in this order, and the first one that fails decides which notice is shown
        // when tip is true.
        if (!Guild.InGuild())
        {
            if (tip)
            {
                Utils.CenterNotice(8708);
            }
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock(84))
        {
            if (tip)
            {
                Utils.CenterNotice(9397);
            }
            return false;
        }
        if (!GlobeVar._GameConfig.m_IsOpenMonsterFish)
        {
            if (tip)
            {
                Utils.CenterNotice(9059);
            }
            return false;
        }
        if (GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted())
        {
            if (tip)
            {
                Utils.CenterNotice(8709);
            }
            return false;
        }
        // When a level is given, entry also requires it to be the current level.
        if (level != -1
            && GameManager.PlayerDataPool.MonsterFishManager.GetCurrentLevel() != level)
        {
            if (tip)
            {
                Utils.CenterNotice(8709);
            }
            return false;
        }
        if (!IsInOpenTime())
        {
            if (tip)
            {
                Utils.CenterNotice(9059);
            }
            return false;
        }
        return true;
    }

    public static bool IsInOpenTime()
    {
        // Entry is closed on the guild's defender day, whatever the copy-scene schedule says.
        if (GameManager.PlayerDataPool.GuildData.IsDefenderToday())
        {
            return false;
        }
        else
        {
            return Utils.IsCopySceneOpen(GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen);
        }
    }

    public static int GetOpenTime()
    {
        Tab_CopySceneOpen tab = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen, 0);
        if (null == tab)
            return -1;
        DateTime date = Utils.GetServerDateTime();
        // The week arrays are indexed by DayOfWeek, where Sunday is 0.
        return tab.GetWeekBeginbyIndex((int)date.DayOfWeek);
    }

    public static string GetOpenTimeInfo()
    {
        Tab_CopySceneOpen tab = TableManager.GetCopySceneOpenByID(GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen, 0);
        if (null == tab)
            return string.Empty;

        string strWeekInfo = string.Empty;
        string strBeginTime = string.Empty;
        string strEndTime = string.Empty;
        for (int i = 0; i < tab.getWeekBeginCount() && i < tab.getWeekEndCount(); ++i)
        {
            // Visits Monday through Saturday, then maps the seventh step to index 0 so Sunday
            // comes last.
            int iIndex = i + 1;
            if (7 == iIndex)
                iIndex = 0;
            int iBegintTime = tab.GetWeekBeginbyIndex(iIndex);
            int iEndTime = tab.GetWeekEndbyIndex(iIndex);
            // Days that lack either time are left out of the weekday list.
            if (-1 == iBegintTime
                || -1 == iEndTime)
                continue;

            if (string.IsNullOrEmpty(strWeekInfo))
                strWeekInfo += Utils.GetWeekdayChineseNum(iIndex);
            else
                strWeekInfo += StrDictionary.GetDicByID(8621, Utils.GetWeekdayChineseNum(iIndex));

            // Only the first listed day's times are used. Each time is an HHMM integer, so 930
            // gives hour "09" and minute "30".
            if (string.IsNullOrEmpty(strBeginTime))
            {
                string strBeginHour = iBegintTime / 100 >= 10 ? (iBegintTime / 100).ToString() : "0" + (iBegintTime / 100).ToString();
                string strBeginMinute = iBegintTime % 100 >= 10 ? (iBegintTime % 100).ToString() : "0" + (iBegintTime % 100).ToString();
                strBeginTime = StrDictionary.GetDicByID(9172, strBeginHour, strBeginMinute);
            }

            if (string.IsNullOrEmpty(strEndTime))
            {
                string strEndHour = iEndTime / 100 >= 10 ? (iEndTime / 100).ToString() : "0" + (iEndTime / 100).ToString();
                string strEndMinute = iEndTime % 100 >= 10 ? (iEndTime % 100).ToString() : "0" + (iEndTime % 100).ToString();
                strEndTime = StrDictionary.GetDicByID(9172, strEndHour, strEndMinute);
            }
        }

        return StrDictionary.GetDicByID(9173, strWeekInfo, strBeginTime, strEndTime);
    }

    public static void RecoverState()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }
        // Undoes the hiding of other players and of the main player, then points the camera back
        // at the player with the running scene's camera settings.
        Display.MonsterFishHide = false;
        ObjManager.UpdateHidePlayers();
        ObjManager.MainPlayer.SetVisible(13, true);
        var cm = GameManager.CameraManager;
        if (cm != null)
        {
            int id = GameManager.RunningScene;
            Tab_SceneClass sc = TableManager.GetSceneClassByID(id, 0);
            if (sc != null)
            {
                cm.InitParam(sc.CameraCfgID);
                cm.FollowTarget = ObjManager.MainPlayer.transform;
                cm.enabled = true;
            }
        }
    }
}
