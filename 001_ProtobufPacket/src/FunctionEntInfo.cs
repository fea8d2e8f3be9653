/*
 * Builds the display model for one function-entrance row: the lines of open-state text, the item
 * ids for a reward preview, an open flag and the action to run when the entry is used. GenEntInfo
 * loads the row, stores it through GenBase, sends the new object to one per-entry Gen method
 * chosen by id, and then appends the row's own drop preview through GenAwardId. The Gen methods
 * read shared player, guild and config state and pick one of the instance Go coroutines as
 * m_goFunc. Those coroutines read NPC ids or UI names from the stored row, so GenBase must run
 * before any of them is used.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Games;
using Games.Table;
using Games.LogicObj;
using System;
using Games.GlobeDefine;

public class FunctionEntInfo
{
    /// <summary>
    /// Four string-dictionary ids for the awaken copy-scene names. GenAwakeFuBen matches them by
    /// position to the order of the awaken table, so only the first four table entries can ever be
    /// listed.
    /// </summary>
    static List<int> AwakenCSStrIdLs = new List<int>{5956,5957,5958,5959};

    /// <summary>
    /// Returns null when the row is missing. Otherwise it always returns an object. Ids with no
    /// case in the switch still get the stored row and the row-level awards, but no open text, no
    /// action and m_isOpen left false.
    /// </summary>
    public static FunctionEntInfo GenEntInfo(int EntId)
    {
        var tabEnt = TableManager.GetFunctionEntranceByID(EntId, 0);
        if (null == tabEnt)
        {
            return null;
        }

        FunctionEntInfo info = new FunctionEntInfo();
        // The row is stored first because several Gen methods, and every Go coroutine they select,
        // read m_tabEnt.
        GenBase(info,tabEnt);
        switch ((FunctionEntryId)EntId)
        {
            case FunctionEntryId.AwakeFuBen:
                GenAwakeFuBen(info);
                
                break;
            case FunctionEntryId.StarFuBen:
                GenStarFuBen(info);
                break;
            case FunctionEntryId.TowerFuBen:
                GenTowerFuBen(info);
                break;
            case FunctionEntryId.AsyncPvP:
                GenAsyncPvP(info);
                break;
            case FunctionEntryId.Arena:
                GenArena(info);
                break;
            case FunctionEntryId.GuildAnswer:
                GenGuildAnswer(info);
                break;
            case FunctionEntryId.SpotDiff:
                GenSpotDiff(info);
                break;
            case FunctionEntryId.ContributeFish:
                GenContributeFish(info);
                break;
            case FunctionEntryId.GuildBoss:
                GenGuildBoss(info);
                break;
            case FunctionEntryId.GuildPiece:
                GenGuildPiece(info);
                break;
            case FunctionEntryId.MonsterFish:
                GenMonsterFish(info);
                break;
            case FunctionEntryId.AsyncPVPRobotState:
                RefreshAsyncPVPRobotState(info);
                break;
            case FunctionEntryId.Fair:
                GenFair(info);
                break;
            case FunctionEntryId.Melee:
                GenMelee(info);
                break;
            case FunctionEntryId.OfflineMission:
                GenOfflineMisson(info);
                break;
            case FunctionEntryId.ActivityCopyScene:
                GenActivityCopyScene(info);
                break;
            case FunctionEntryId.Defender:
                GenDefender(info);
                break;
            case FunctionEntryId.Bomb:
                GenBomb(info);
                break;
            case FunctionEntryId.DrawCardTeam:
                GenDrawCardTeam(info);
                break;
            case FunctionEntryId.AdventureTeam:
                GenAdventureTeam(info);
                break;
            case FunctionEntryId.GVG:
                GenGVG(info);
                break;
            case FunctionEntryId.Roguelike:
                GenRoguelike(info);
                break;
            case FunctionEntryId.GuildTreasure:
                GenGuildTreasure(info);
                break;
        }
        // This runs after the per-entry method, so row-level preview items are added after any
        // items that method added. Nothing removes duplicate ids from awardItemId.
        GenAwardId(info);
        return info;
    }
    /// <summary>
    /// Only stores the table row. A null entInfo is ignored, while a null row is stored as it is
    /// and later makes GenAwardId and the Go coroutines stop early.
    /// </summary>
    public static void GenBase(FunctionEntInfo entInfo, Tab_FunctionEntrance tabEnt)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_tabEnt = tabEnt;
    }

    /// <summary>
    /// Appends the item ids of the row's DropPreview entry. It returns without change when the
    /// info, the row or the preview row is missing.
    /// </summary>
    private static void GenAwardId(FunctionEntInfo entInfo)
    {
        if (null == entInfo || null == entInfo.m_tabEnt)
        {
            return;
        }

        Tab_DropPreview dropPre = TableManager.GetDropPreviewByID(entInfo.m_tabEnt.DropPreview,0);
        if (null == dropPre)
        {
            return;
        }

        // Stops at the shorter of the id list and the count list, so the two lists stay paired by
        // index.
        for (int i = 0; i < dropPre.getDropPreviewCount() && i < dropPre.getDropPreviewNumCount(); ++i)
        {
            // An id of -1 or a negative count skips that slot. A count of zero is still kept here,
            // which differs from the check in GenAwakeFuBen.
            if (-1 == dropPre.GetDropPreviewbyIndex(i)  || dropPre.GetDropPreviewNumbyIndex(i) < 0)
            {
                continue;
            }

            entInfo.awardItemId.Add(dropPre.GetDropPreviewbyIndex(i));
        }
    }

    /// <summary>
    /// Lists the names of the awaken copy scenes the player has open, collects their drop previews,
    /// and always marks the entry as open once the awaken data exists. If m_AwakenCopyScene is
    /// null, the method returns before anything is set.
    /// </summary>
    public static void GenAwakeFuBen(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_AwakenCopyScene == null)
        {
            return;
        }
        // i is the position in the table enumeration and the index into AwakenCSStrIdLs. It rises
        // for every entry handled, skipped or not, so names stay aligned with table order.
        int i = 0;
        List<string> allChapterDic = new List<string>();
        foreach (var val in TableManager.GetAwakenMatCopyScene())
        {
            // Stops after four entries because AwakenCSStrIdLs has only four names.
            if(i >= AwakenCSStrIdLs.Count)
            {
                break;
            }
            if(val.Value == null || val.Value.Count < 1)
            {
                i += 1;
                continue;
            }

            // Only the first material row of each entry decides whether the scene is open and
            // which preview it uses.
            var copySceneMatTable = val.Value[0];
            if (copySceneMatTable == null)
            {
                i += 1;
                continue;
            }
            //获得这个副本的开放状态
            if (!GameManager.PlayerDataPool.m_AwakenCopyScene.IsOpen(copySceneMatTable.Id))
            {
                i += 1;
                continue;
            }

            // Example: if the first two entries are open and the third is closed, i goes 0, 1, 2,
            // 3. Only AwakenCSStrIdLs[0] and [1] are added, and the third name is skipped with i
            // still advancing.
            allChapterDic.Add(StrDictionary.GetDicByID(AwakenCSStrIdLs[i]));
            i += 1;

            Tab_DropPreview dropPre = TableManager.GetDropPreviewByID(copySceneMatTable.FuncEntDropPreview, 0);
            if (null != dropPre)
                for (int j = 0; j < dropPre.getDropPreviewCount() && j < dropPre.getDropPreviewNumCount(); ++j)
                {
                    // Unlike GenAwardId, a count of zero also drops the slot here.
                    if (-1 == dropPre.GetDropPreviewbyIndex(j) || dropPre.GetDropPreviewNumbyIndex(j) <= 0)
                    {
                        continue;
                    }

                    entInfo.awardItemId.Add(dropPre.GetDropPreviewbyIndex(j));
                }
        }
        // The open names are joined with commas and passed as the single argument of string 7972.
        // If no scene is open, the argument is an empty string.
        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7972,new object[1]{string.Join(",",allChapterDic.ToArray())}));
        entInfo.m_goFunc = entInfo.GoFuben;
        entInfo.m_isOpen = true;
    }

    /// <summary>
    /// Fixed text 7975, confirm-then-enter action, and always open.
    /// </summary>
    public static void GenStarFuBen(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
        entInfo.m_goFunc = entInfo.GoFuben;
        entInfo.m_isOpen = true;
    }

    /// <summary>
    /// Shows the days until the next tower issue, then adds preview items for the level at or just
    /// past the player's last cleared level in the current issue.
    /// </summary>
    public static void GenTowerFuBen(FunctionEntInfo entInfo)
    {
        System.DateTime dt = Utils.GetServerDateTime();
        int daysToNextIssue = TowerDataLogic.GetDaysToNextIssue(dt);
        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7971,daysToNextIssue));
        entInfo.m_goFunc = entInfo.GoFuben;
        entInfo.m_isOpen = true;
        
        Int32 issueNumber = TowerDataLogic.GetCurIssue(dt);
        int level = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(issueNumber);
        // The issue number is reduced modulo 100 to get the table row. For example, issue 1203
        // reads row 3.
        Tab_TowerCopyScene tabCopyScene = TableManager.GetTowerCopySceneByID(issueNumber % 100, 0);
        if ((null == tabCopyScene))
        {
            return;
        }
        
        int TotalLevel = 0;
        // Counts the level ids up to the first negative one, so a list such as [a, b, c, -1, ...]
        // gives TotalLevel 3.
        for (int i = 0; i < tabCopyScene.getTowerCopySceneIdCount(); i++)
        {
            if (tabCopyScene.GetTowerCopySceneIdbyIndex(i) < 0)
            {
                break;
            }
            TotalLevel++;
        }
        
        // This clamps the level to the last real index. With TotalLevel 3 and a recorded level of
        // 7, passLevel becomes 2, so the final level's sub-row is used.
        var passLevel = Math.Min(level, TotalLevel - 1);
        Tab_TowerCopySceneSub tableTowerSub = TableManager.GetTowerCopySceneSubByID(tabCopyScene.GetTowerCopySceneIdbyIndex(passLevel), 0);
        if (null == tableTowerSub)
        {
            return;
        }

        Tab_CopyScene tableCopyScene = TableManager.GetCopySceneByID(tableTowerSub.GetCopyScenebyIndex(0), 0);
        if (null == tableCopyScene)
        {
            return;
        }
        
        // The first-clear preview from the sub-row's slot 0 is added first, then the regular
        // copy-scene preview. These loops filter only -1 ids and do not look at counts.
        Tab_DropPreview previewTable = TableManager.GetDropPreviewByID(tableTowerSub.GetFirstDropPreviewIdbyIndex(0), 0);
        int iCount = 0;
        if (null != previewTable)
        {
            iCount = previewTable.getDropPreviewCount();
            for (int i = 0; i < iCount; i++)
            {
                if (previewTable.GetDropPreviewbyIndex(i) != -1)
                {
                    entInfo.awardItemId.Add(previewTable.GetDropPreviewbyIndex(i));
                }
            }
        }

        Tab_DropPreview previewTable2 = TableManager.GetDropPreviewByID(tableCopyScene.DropPreviewId, 0);
        if (null != previewTable2)
        {
            iCount = previewTable2.getDropPreviewCount();
            for (int i = 0; i < iCount; i++)
            {
                if (previewTable2.GetDropPreviewbyIndex(i) != -1)
                {
                    entInfo.awardItemId.Add(previewTable2.GetDropPreviewbyIndex(i));
                }
            }
        }
    }

    /// <summary>
    /// Uses the NPC walk action. The open flag and text depend on ArenaTool's open-time check, and
    /// when closed the text comes from ArenaTool.GetOpenTimeInfo.
    /// </summary>
    public static void GenArena(FunctionEntInfo entInfo)
    {
        entInfo.m_goFunc = entInfo.GoNpc;
        if (ArenaTool.IsInOpenTime())
        {
            entInfo.m_isOpen = true;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
        } 
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(ArenaTool.GetOpenTimeInfo());
        }
    }

    /// <summary>
    /// Always open, with fixed text 7975. Its awards come from the weekly award row with id 1, not
    /// from per-player data.
    /// </summary>
    public static void GenAsyncPvP(FunctionEntInfo entInfo)
    {
        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
        entInfo.m_goFunc = entInfo.GoNpc;
        entInfo.m_isOpen = true;

        Tab_AsyncPVPWeekAward award = TableManager.GetAsyncPVPWeekAwardByID(1, 0);
        if (null == award)
        {
            return;
        }

        Tab_DropPreview preview = TableManager.GetDropPreviewByID(award.DropPreviewId, 0);
        if (null != preview)
        {
            // The length is read once and counts are not checked. Only -1 ids are skipped.
            for (int i = 0, len = preview.getDropPreviewCount(); i < len; ++i)
            {
                if (-1 != preview.GetDropPreviewbyIndex(i))
                {
                    entInfo.awardItemId.Add(preview.GetDropPreviewbyIndex(i));
                }
            }
        }
    }
    /// <summary>
    /// When the answer event is closed, builds one line listing the open weekdays and a start and
    /// end time. The action is the guild-chat opener, and m_isOpen mirrors the open-time check.
    /// </summary>
    public static void GenGuildAnswer(FunctionEntInfo entInfo)
    {
        List<int> openTimeList = new List<int>();
        // The open-time check fills openTimeList with day-of-week numbers. The list is only used
        // when it reports closed.
        bool open = Guild.IsInGuildAnswerOpenTime(openTimeList);
        if (open)
        {
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
        }
        else
        {
            string weekOpenTimeString = string.Empty;
            foreach (int dow in openTimeList)
            {
                string weekString = string.Empty;
                // Maps each System.DayOfWeek value to a string id. A value outside the enum leaves
                // weekString empty, but 8610 is still appended for it.
                switch (dow) 
                {
                    case (int)DayOfWeek.Monday:
                        weekString = StrDictionary.GetDicByID(6342);
                        break;
                    case (int)DayOfWeek.Tuesday:
                        weekString = StrDictionary.GetDicByID(6343);
                        break;
                    case (int)DayOfWeek.Wednesday:
                        weekString = StrDictionary.GetDicByID(6344);
                        break;
                    case (int)DayOfWeek.Thursday:
                        weekString = StrDictionary.GetDicByID(6345);
                        break;
                    case (int)DayOfWeek.Friday:
                        weekString = StrDictionary.GetDicByID(6346);
                        break;
                    case (int)DayOfWeek.Saturday:
                        weekString = StrDictionary.GetDicByID(6347);
                        break;
                    case (int)DayOfWeek.Sunday:
                        weekString = StrDictionary.GetDicByID(8620);
                        break;
                }
                weekOpenTimeString += StrDictionary.GetDicByID(8610,weekString);
            }
            if (!string.IsNullOrEmpty(weekOpenTimeString))
            {
                // Drops the last character of the joined weekday text. The guard stops Substring
                // from being called on an empty string.
                weekOpenTimeString = weekOpenTimeString.Substring(0, weekOpenTimeString.Length - 1);
            }
            // The start offset is minute*60 plus the delta. For example, minute 30 and delta 0
            // give 1800.
            string strStartTime = Utils.GetTimeFormat(GlobeVar._GameConfig.m_GuildAnswerHour, GlobeVar._GameConfig.m_GuildAnswerMin * 60 + GlobeVar._GameConfig.m_GuildAnswerDelta);

            // The end time adds the wait time multiplied by the question count to the start
            // offset. For example, 1800 + 20*10 = 2000.
            string strEndTime = Utils.GetTimeFormat(GlobeVar._GameConfig.m_GuildAnswerHour, GlobeVar._GameConfig.m_GuildAnswerMin * 60 + GlobeVar._GameConfig.m_GuildAnswerDelta + GlobeVar._GameConfig.m_GuildAnswerWaitTime * GlobeVar._GameConfig.m_GuildAnswerCount);

            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8609, weekOpenTimeString, strStartTime, strEndTime));


        }
        entInfo.m_goFunc = entInfo.GoChatGuild;
        entInfo.m_isOpen = open;
    }
    /// <summary>
    /// Same pattern as GenArena, but when closed the text is built from the configured
    /// spot-difference open setting.
    /// </summary>
    public static void GenSpotDiff(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoNpc;
        if (SpotDiffTools.IsInOpenTime())
        {
            entInfo.m_isOpen = true;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
        }
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(Utils.GetOpenTimeInfo(GlobeVar._GameConfig.m_nSpotDiffCopySceneOpen));
        }
       
    }

    /// <summary>
    /// Shows the remaining contributions when the player is under the cap. For example, a cap of 5
    /// and a score of 2 give 3. Otherwise, or when there is no guild data, it shows 8731. The entry
    /// is always open.
    /// </summary>
    public static void GenContributeFish(FunctionEntInfo entInfo)
    {
        if(null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoGuildToNpc;
        entInfo.m_isOpen = true;
        if (null != GameManager.PlayerDataPool.GuildData && GameManager.PlayerDataPool.GuildData.PersonScore < GameManager.PlayerDataPool.GuildData.MaxContributeCount)
        {
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8730}", GameManager.PlayerDataPool.GuildData.MaxContributeCount - GameManager.PlayerDataPool.GuildData.PersonScore));
        }
        else
        {
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8731}"));
        }
    }

    /// <summary>
    /// Shows the trial ticket count when it is positive, otherwise 8731. It is always open and uses
    /// the guild-NPC route.
    /// </summary>
    public static void GenGuildBoss(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        
        entInfo.m_goFunc = entInfo.GoGuildToNpc;
        entInfo.m_isOpen = true;
        if (GameManager.PlayerDataPool.guildBossTrailTicketNum > 0)
        {
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8730}", GameManager.PlayerDataPool.guildBossTrailTicketNum));
        }
        else
        {
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8731}"));
        }
    }

    /// <summary>
    /// Opens the UI named in the row. Text 8733 is added only when there is no request for today,
    /// so the text list is empty when a request exists.
    /// </summary>
    public static void GenGuildPiece(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoOpenUI;
        entInfo.m_isOpen = true;
        // GuildData is used without a null check here, unlike in GenContributeFish.
        GuildCardPieceExchange requestInfo = GameManager.PlayerDataPool.GuildData.GetTodaySelfRequest();
        if (null == requestInfo)
        {
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8733}"));
        }
    }

    /// <summary>
    /// Open only during the monster-fish open time. Outside that time both branches show the
    /// configured open-time text. Inside it, a guild member sees 9780 or 9779 depending on
    /// challenge completion, and a non-member always sees 9780.
    /// </summary>
    public static void GenMonsterFish(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoGuildToNpc;
        if (Guild.InGuild())
        {
            if (!MonsterFishManager.IsInOpenTime())
            {
                entInfo.m_isOpen = false;
                entInfo.m_openInfo.Add(Utils.GetOpenTimeInfo(GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen));
            }
            else
            {
                entInfo.m_isOpen = true;
                if (GameManager.PlayerDataPool.MonsterFishManager.ChallengeCompleted())
                {
                    entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{9780}"));
                }
                else
                {
                    entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{9779}"));
                }
            }            
        }
        else
        {
            if (!MonsterFishManager.IsInOpenTime())
            {
                entInfo.m_isOpen = false;
                entInfo.m_openInfo.Add(Utils.GetOpenTimeInfo(GlobeVar._GameConfig.m_nMonsterFishCopySceneOpen));
            }
            else
            {
                entInfo.m_isOpen = true;
                entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{9780}"));
            }
        }
    }

    //刷新机器人开启状态
    public static void RefreshAsyncPVPRobotState(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
        {
            return;
        }
        AsyncPVPRobotData data = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        string Info = data.GetCurReadyNPC(true);
        entInfo.m_openInfo.Add(Info);
        entInfo.m_goFunc = (entInfo.GoAsyncPVPRobotNpc);
        entInfo.m_isOpen = true;
    }

    /// <summary>
    /// Always open, with fixed text 7975, and uses the NPC walk action, not GoFair.
    /// </summary>
    public static void GenFair(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoNpc;
        entInfo.m_isOpen = true;
        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
    }

    /// <summary>
    /// The open state follows Melee.IsCurMeleeOpen, using text 8543 when open and 9252 when closed.
    /// </summary>
    public static void GenMelee(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_goFunc = entInfo.GoNpc;
        if (Melee.IsCurMeleeOpen())
        {
            entInfo.m_isOpen = true;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
        }
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(9252));
        }
    }

    /// <summary>
    /// Walks the main player to the NPC whose scene id is in the row. The id is taken from data
    /// slot 0 when the environment type is 0, otherwise from slot 1. An id that does not parse, or
    /// an NPC not in the current scene, ends the coroutine without moving.
    /// </summary>
    public IEnumerator GoNpc()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }

        string NpcIdString;
        if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(0);
        }
        else
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(1);
        }
        
        int NpcId = 0;
        if (Int32.TryParse(NpcIdString, out NpcId))
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(NpcId);
            if (null == npc)
            {
                yield break;
            }
            ObjManager.MainPlayer.MoveTo(npc, -1, 1004);
        }
    }

    /// <summary>
    /// Only opens an OK/Cancel box. The map is entered later from the OK callback, not inside this
    /// coroutine.
    /// </summary>
    public IEnumerator GoFuben()
    {
        MessageBoxController.OpenOKCancel(9243,
                        -1,
                        EnterMapOK,
                        null, 8841,
                        8840);

        yield break;
    }

    /// <summary>
    /// Stores the row's data slot 0 as the map scene's default UI before calling EnterMap, so the
    /// value is in place when the map is entered.
    /// </summary>
    void EnterMapOK()
    {
        if (null == m_tabEnt)
        {
            return;
        }

        MapScene.m_DefaultOpenUI = m_tabEnt.GetDatabyIndex(0);
        GameManager.EnterMap();
    }

    /// <summary>
    /// Fails with a centre notice when the player is not in a guild or the guild answer is not
    /// running. Otherwise it closes the guild window and turns on quick chat.
    /// </summary>
    public IEnumerator GoChatGuild()
    {
        if (!Guild.InGuild())
        {
            Utils.CenterNotice(9174);
            yield break;
        }

        if (!GameManager.PlayerDataPool.GuildData.IsInAnswer())
        {
            Utils.CenterNotice(8612);
            yield break;
        }

        UIManager.CloseUI(UIInfo.GuildWindowRoot, false);
        QuickChatController.Active(true);
    }

    /// <summary>
    /// Looks up UI path data by the member name stored in data slot 0 and shows it. A name with no
    /// match does nothing.
    /// </summary>
    public IEnumerator GoOpenUI()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }

        UIPathData data = Utils.GetUIPathDataByMemberName(m_tabEnt.GetDatabyIndex(0));
        if (data != null)
        {
            UIManager.ShowUI(data);
        }
    }

    /// <summary>
    /// If the current scene is already the guild room, walks straight to the NPC, closing the guild
    /// detail panel first. Otherwise a guild member is asked to confirm entry, and OnSureEnterGuild
    /// carries the NPC id into the new scene.
    /// </summary>
    public IEnumerator GoGuildToNpc()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }
        //已经进入了公会场景
        if (null != GameManager.CurScene && GameManager.CurScene.IsGuildRoomScene())
        {
            string NpcIdString = string.Empty;
            if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
            {
                NpcIdString = m_tabEnt.GetDatabyIndex(0);
            }
            else
            {
                NpcIdString = m_tabEnt.GetDatabyIndex(1);
            }

            int NpcId = 0;
            if (Int32.TryParse(NpcIdString, out NpcId))
            {
                Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(NpcId);
                if (null != npc)
                {
                    //关闭公会详情界面
                    if (UIGuildDetail.Instance != null)
                    {
                        UIGuildDetail.Instance.OnClickClose();
                    }
                    ObjManager.MainPlayer.MoveTo(npc, -1, 1004);
                }
            }
            // This ends here even when the NPC is not found, so a player already in the guild room
            // never gets the enter prompt.
            yield break;
        }
        if (Guild.InGuild())
        {
            MessageBoxController.OpenOKCancel(
                8729,
                -1,
                OnSureEnterGuild,
                null,
                8841,
                8840);
        }
        else
        {
            Utils.CenterNotice(9174);
        }
    }
    /// <summary>
    /// Reached only from the confirm boxes in GoGuildToNpc and GoGuildToGVGNpc, after both have
    /// checked m_tabEnt. The NPC id is stored on GuildRoomScene before the scene is entered. If the
    /// id does not parse, nothing happens.
    /// </summary>
    void OnSureEnterGuild()
    {
        string NpcIdString = string.Empty;
        if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(0);
        }
        else
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(1);
        }

        int NpcId = 0;
        if (Int32.TryParse(NpcIdString, out NpcId))
        {
            GuildRoomScene.NpcId = NpcId;
            //关闭公会详情界面
            if (UIGuildDetail.Instance != null)
            {
                UIGuildDetail.Instance.OnClickClose();
            }
            GameManager.EnterGuildRoomScene();
        }
    }

    /// <summary>
    /// Same NPC lookup and walk as GoNpc, kept as the action for the async PvP robot entry.
    /// </summary>
    public IEnumerator GoAsyncPVPRobotNpc()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }

        string NpcIdString = string.Empty;
        if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(0);
        }
        else
        {
            NpcIdString = m_tabEnt.GetDatabyIndex(1);
        }

        int NpcId = 0;
        if (Int32.TryParse(NpcIdString, out NpcId))
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(NpcId);
            if (null == npc)
            {
                yield break;
            }
            ObjManager.MainPlayer.MoveTo(npc, -1, 1004);
        }

        yield break;
    }

    /// <summary>
    /// Display lines in the order the Gen methods add them. Most entries add one line, but
    /// GenGuildPiece, GenGuildTreasure and the early-return paths may add none.
    /// </summary>
    public List<string> m_openInfo = new List<string>();
    public List<int> awardItemId = new List<int>();
    /// <summary>
    /// The action run when the entry is used. It stays null for ids with no generator and for paths
    /// that return before setting it.
    /// </summary>
    public System.Func<IEnumerator> m_goFunc;

    public Tab_FunctionEntrance m_tabEnt;

    /// <summary>
    /// Defaults to false, so any path that never assigns it reports the entry as closed.
    /// </summary>
    public bool m_isOpen;

    public IEnumerator GoFair()
    {
        
        FairController.ShowFair();
        yield break;
    }

    /// <summary>
    /// Always open with text 7975. It opens the UI named in the row's data slot 0.
    /// </summary>
    public static void GenOfflineMisson(FunctionEntInfo entInfo)
    {
        if(null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoOpenUI;
        entInfo.m_isOpen = true;
        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
    }

    /// <summary>
    /// Returns false when the row is missing, or when the row is guild-only and the player has no
    /// guild. In the guild case it also shows one reaction: a notice when guilds are off, a notice
    /// when function 9 is locked, or otherwise the guild brief UI. noticeDic adds one extra notice
    /// on failure, and the default of -1 adds none.
    /// </summary>
    public bool IsConditionOk(int noticeDic = -1)
    {
        bool bRes = true;
        if (null == m_tabEnt)
        {
            bRes = false;
        }

        //公会
        else if (m_tabEnt.IsGuild == 1 && !Guild.InGuild())
        {
            bRes = false;
            if (!GlobeVar._GameConfig.m_bIsGuildOpen)
            {
                Utils.CenterNotice(5480);
            }
            else if (!TutorialManager.IsFunctionUnlock(9))
            {
                Utils.CenterNotice(5747);
            }
            else
            {
                UIManager.ShowUI(UIInfo.GuildBriefRoot, null, null, UIStack.StackType.PushAndPop);
            }
        }

        if (!bRes && noticeDic != -1)
        {
            Utils.CenterNotice(noticeDic);
        }

        return bRes;
    }

    /// <summary>
    /// Always open with text 7975, using the confirm-then-enter-map action.
    /// </summary>
    public static void GenActivityCopyScene(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
        entInfo.m_goFunc = entInfo.GoFuben;
        entInfo.m_isOpen = true;
    }

    /// <summary>
    /// A guild member is open in three of the four defender states, checked in this order. Each
    /// state has its own text, and the waiting state shows the guild data's enter-time string. A
    /// non-member gets text 10040. The defender action is set on every path.
    /// </summary>
    public static void GenDefender(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        if (Guild.InGuild())
        {
            if (GameManager.PlayerDataPool.GuildData.IsCanOpenDefender())
            {
                entInfo.m_isOpen = true;
                entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10301));
            }
            else if (GameManager.PlayerDataPool.GuildData.IsWaitPlayDefender())
            {
                entInfo.m_isOpen = true;
                entInfo.m_openInfo.Add(GameManager.PlayerDataPool.GuildData.GetDefenderOpenEnterTimeString());
            }
            else if (GameManager.PlayerDataPool.GuildData.IsDefenderOpenCanEnter())
            {
                entInfo.m_isOpen = true;
                entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10302));
            }
            else
            {
                entInfo.m_isOpen = false;
                entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10303));
            }
        }
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10040));
        }
        entInfo.m_goFunc = entInfo.GoDefender;
    }

    /// <summary>
    /// Every path that goes on after the guild and member checks hands off to GoGuildToNpc, except
    /// when the defender can neither be opened, waited for, nor entered, which shows notice 10215.
    /// Yielding the inner enumerator lets the code that drives this one step through the NPC
    /// routine as well.
    /// </summary>
    public IEnumerator GoDefender()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }
        if (!Guild.InGuild())
        {
            Utils.CenterNotice(9174);
            yield break;
        }
        GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
        if (null == member)
        {
            yield break;
        }
        if (!GameManager.PlayerDataPool.GuildData.IsCanOpenDefender())
        {
            if (GameManager.PlayerDataPool.GuildData.IsWaitPlayDefender())
            {
                yield return GoGuildToNpc();
                yield break;
            }
            if (GameManager.PlayerDataPool.GuildData.IsDefenderOpenCanEnter())
            {
                yield return GoGuildToNpc();
            }
            else
            {
                Utils.CenterNotice(10215);
            }
            yield break;
        }
        yield return GoGuildToNpc();
    }

    /// <summary>
    /// Open-time pattern like GenArena, using BombBattleData and the configured bomb open setting.
    /// </summary>
    public static void GenBomb(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoNpc;
        if (BombBattleData.IsInOpenTime())
        {
            entInfo.m_isOpen = true;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
        }
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(Utils.GetOpenTimeInfo(GlobeVar._GameConfig.BombCopySceneOpen));
        }
    }

    /// <summary>
    /// Both checks run first. Function 27 being locked takes priority over the team-day check,
    /// which is passed the configured day-of-week value.
    /// </summary>
    public static void GenDrawCardTeam(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_goFunc = entInfo.GoDrawCard;

        bool IsOpenStar = TutorialManager.IsFunctionUnlock(27);
        bool IsOpen = GameManager.PlayerDataPool.DrawCardData.IsOpenTeam((DayOfWeek)GlobeVar._GameConfig.m_DrawCardTeamOpenTime);
        if (!IsOpenStar)
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8343));
            return;
        }
        else
        {
            if (!IsOpen)
            {
                entInfo.m_isOpen = false;
                entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10359));
                return;
            }
            else
            {
                entInfo.m_isOpen = true;
                entInfo.m_openInfo.Add(StrDictionary.GetDicByID(8543));
                return;
            }
        }
    }

    /// <summary>
    /// Needs functions 39 and 34 both unlocked. When either is locked, the text shows the higher of
    /// the two required levels. For example, 30 and 25 show 30. If either unlock row is missing,
    /// the method returns with no text.
    /// </summary>
    public static void GenAdventureTeam(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }
        entInfo.m_goFunc = entInfo.GoTeamUI;

        bool unlock = TutorialManager.IsFunctionUnlock(39);
        unlock &= TutorialManager.IsFunctionUnlock(34);
        if (!unlock)
        {
            Tab_FunctionUnlock unlockTable = TableManager.GetFunctionUnlockByID(39, 0);
            if (null == unlockTable)
            {
                return;
            }
            Tab_FunctionUnlock openTable = TableManager.GetFunctionUnlockByID(34, 0);
            if (null == openTable)
            {
                return;
            }
            int level = unlockTable.ReqLevel > openTable.ReqLevel ? unlockTable.ReqLevel : openTable.ReqLevel;
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(StrDictionary.GetClientDictionaryString("#{8343}", level));
        }
        else
        {
            entInfo.m_isOpen = true;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
        }
    }

    /// <summary>
    /// Opens the draw-card UI and flags the team activity, but only when the main UI instance
    /// exists.
    /// </summary>
    public IEnumerator GoDrawCard()
    {
        if(MainUI.Ins != null)
        {
            MainUI.Ins.OpenDrawCard();
            if (GameManager.PlayerDataPool!=null && GameManager.PlayerDataPool.DrawCardData!=null)
            {
                GameManager.PlayerDataPool.DrawCardData.ActivityTeam = true;
            }
        }
        yield break;
    }

    /// <summary>
    /// Reads an integer id from data slot 0 and shows the team entry with it. An empty or
    /// non-numeric value ends the coroutine quietly.
    /// </summary>
    public IEnumerator GoTeamUI()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }

        if (string.IsNullOrEmpty(m_tabEnt.GetDatabyIndex(0)))
        {
            yield break;
        }

        int sessionId = 0;
        if (!Int32.TryParse(m_tabEnt.GetDatabyIndex(0), out sessionId))
        {
            yield break;
        }

        TeamUniteEntryController.Show(sessionId);
    }

    /// <summary>
    /// On the join day, the entry is open only if the player has not joined yet. Outside the join
    /// day and game time it is closed with a join-dependent text. During game time a joined player
    /// is open, with the attach count in the text.
    /// </summary>
    public static void GenGVG(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        if (Guild.InGuild())
        {
            if (GVGInterface.IsJoinDay)
            {
                if (GameManager.PlayerDataPool.GVGData.IsJoin)
                {
                    entInfo.m_isOpen = false;
                    entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10869));
                }
                else
                {
                    entInfo.m_isOpen = true;
                    entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10991));
                }
            }
            else
            {
                if (!GVGInterface.IsGameTime)
                {
                    entInfo.m_isOpen = false;
                    if (GameManager.PlayerDataPool.GVGData.IsJoin)
                    {
                        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10869));
                    }
                    else
                    {
                        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10993));
                    }
                }
                else
                {
                    if (!GameManager.PlayerDataPool.GVGData.IsJoin)
                    {
                        // This branch adds text without assigning m_isOpen, so it keeps its
                        // default of false.
                        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10999));
                    }
                    else
                    {
                        entInfo.m_isOpen = true;
                        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10994, GameManager.PlayerDataPool.GVGData.MyAttachCount));
                    }
                }
            }
        }
        else
        {
            entInfo.m_isOpen = false;
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(10040));
        }
        entInfo.m_goFunc = entInfo.GoGVG;
    }

    /// <summary>
    /// Same guild and member checks as GoDefender, then always hands off to the GVG NPC routine.
    /// </summary>
    public IEnumerator GoGVG()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }
        if (!Guild.InGuild())
        {
            Utils.CenterNotice(9174);
            yield break;
        }
        GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
        if (null == member)
        {
            yield break;
        }
        yield return GoGuildToGVGNpc();
    }

    /// <summary>
    /// Same flow as GoGuildToNpc. The confirm box also ends in OnSureEnterGuild.
    /// </summary>
    public IEnumerator GoGuildToGVGNpc()
    {
        if (null == m_tabEnt)
        {
            yield break;
        }
        //已经进入了公会场景
        if (null != GameManager.CurScene && GameManager.CurScene.IsGuildRoomScene())
        {
            string NpcIdString = string.Empty;
            if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
            {
                NpcIdString = m_tabEnt.GetDatabyIndex(0);
            }
            else
            {
                NpcIdString = m_tabEnt.GetDatabyIndex(1);
            }

            int NpcId = 0;
            if (Int32.TryParse(NpcIdString, out NpcId))
            {
                Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(NpcId);
                if (null != npc)
                {
                    //关闭公会详情界面
                    if (UIGuildDetail.Instance != null)
                    {
                        UIGuildDetail.Instance.OnClickClose();
                    }
                    ObjManager.MainPlayer.MoveTo(npc, -1, 1004);
                }
            }
            yield break;
        }
        if (Guild.InGuild())
        {
            MessageBoxController.OpenOKCancel(
                8729,
                -1,
                OnSureEnterGuild,
                null,
                8841,
                8840);
        }
        else
        {
            Utils.CenterNotice(9174);
        }
    }

    /// <summary>
    /// Always open with text 7975, using the confirm-then-enter-map action.
    /// </summary>
    public static void GenRoguelike(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        entInfo.m_openInfo.Add(StrDictionary.GetDicByID(7975));
        entInfo.m_goFunc = entInfo.GoFuben;
        entInfo.m_isOpen = true;
    }

    /// <summary>
    /// Shows the remaining dig count, or text 11999 when the guild's fortune core exists but is
    /// below level 1. m_isOpen is always false here, and no action is assigned.
    /// </summary>
    public static void GenGuildTreasure(FunctionEntInfo entInfo)
    {
        if (null == entInfo)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.GuildTreasureData)
        {
            return;
        }

        if (null == GameManager.PlayerDataPool.GuildCoreData)
        {
            return;
        }

        // 福星堂
        ProtobufPacket._GuildCore fortunCore = GameManager.PlayerDataPool.GuildCoreData.GetCoreDataByCoreType(GuildCoreType.FortuneCore);
        // A null core skips this check and falls through to the dig count.
        if (null != fortunCore && fortunCore.Level < 1)
        {
            entInfo.m_openInfo.Add(StrDictionary.GetDicByID(11999));
            return;
        }

        // The remaining count is the configured maximum minus the scoops used. For example, 3 - 1
        // = 2 uses text 11901 with 2, and any value of 0 or below uses text 11902.
        int iCanDigTimes = GlobeVar._GameConfig.m_nGuildTreasureScoopNumber - GameManager.PlayerDataPool.GuildTreasureData.CurScoopNumber;
        string strCanDigTimes = string.Empty;

        if (iCanDigTimes<=0)
        {
            strCanDigTimes = StrDictionary.GetDicByID(11902);
        }
        else
        {
            strCanDigTimes = StrDictionary.GetDicByID(11901, iCanDigTimes);
        }
        
        entInfo.m_openInfo.Add(strCanDigTimes);
        entInfo.m_isOpen = false;
    }
}
