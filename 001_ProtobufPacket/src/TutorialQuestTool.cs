/*
 * Reads the player's tutorial quest data from GameManager.PlayerDataPool and derives counts, award
 * flags and progress text from it. The accessors return null, 0 or false when the pool or the data
 * is missing. Progress text looks up the quest's table row, picks which need parameter applies
 * from the row's class and clamps the shown progress to that need.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using ProtobufPacket;

public class TutorialQuestTool
{
    public static _TutorialQuest GetData()
    {
        if (null == GameManager.PlayerDataPool) return null;

        return GameManager.PlayerDataPool.TutorialQuest;
    }

    public static List<_Quest> GetQuest()
    {
        _TutorialQuest data = GetData();
        if (data != null)
            return data.quest;
        return null;
    }

    //返回0者为无任务
    public static int GetPoint()
    {
        _TutorialQuest data = GetData();
        if (data != null)
            return data.point;
        return 0;
    }

    public static bool IsReceivePhaseAward(int phaseID)
    {
        _TutorialQuest data = GetData();
        if (null == data || null == data.PhaseAwardTake)
            return false;

        return data.PhaseAwardTake.Contains(phaseID);
    }

    //给出特定状态的任务数量
    public static int GetTutorialQuestCountByStatus(int status)
    {
        _TutorialQuest data = GetData();
        if (null == data || null == data.quest)
            return 0;

        int iCount = 0;
        // Null entries are skipped and count toward no status.
        foreach (_Quest quest in data.quest)
        {
            if (quest == null) continue;
            if (quest.status == status) iCount++;
        }
        return iCount;
    }


    //返回新手任务的总个数
    public static int GetTotalCount()
    {
        _TutorialQuest data = GetData();
        if (null == data || null == data.quest)
            return 0;
        return data.quest.Count;
    }

    public static int GetQuestNeedProgressIndex(TutorialQuestClassId classId)
    {
        // BattleSucceed and any unlisted class use need parameter 0, and every other listed class
        // uses parameter 1.
        if (classId == TutorialQuestClassId.BattleSucceed)
            return 0;
        else if (classId == TutorialQuestClassId.CardLevel)
            return 1;
        else if (classId == TutorialQuestClassId.CardIntimacy)
            return 1;
        else if (classId == TutorialQuestClassId.LevelUp ||
                    classId == TutorialQuestClassId.CardAwake ||
                    classId == TutorialQuestClassId.GetCard ||
                    classId == TutorialQuestClassId.FinishStoryLine ||
                    classId == TutorialQuestClassId.CardStarLevel ||
                    classId == TutorialQuestClassId.StarStrengthenLevel ||
                    classId == TutorialQuestClassId.Endless ||
                    classId == TutorialQuestClassId.GetCommonAwakeningItem ||
                    classId == TutorialQuestClassId.GetTongAwakeningItem||
                    classId == TutorialQuestClassId.CardAffinityDensityItem)
        {
            return 1;
        }

        return 0;
    }

    public static int GetQuestNeedProgress(_Quest quest)
    {
        // An id of -1 yields a need of 0, and so does an id missing from the table.
        if (quest == null || quest.id == -1)
            return 0;

        Games.Table.Tab_TutorialQuest questDefine = Games.Table.TableManager.GetTutorialQuestByID(quest.id, 0);
        if (questDefine == null)
            return 0;

        int progressIndex = GetQuestNeedProgressIndex((TutorialQuestClassId)questDefine.ClassId);
        return questDefine.GetNeedParambyIndex(progressIndex);
    }

    public static string GetContentString(_Quest quest)
    {
        if (quest == null || quest.id == -1)
            return null;

        Games.Table.Tab_TutorialQuest questDefine = Games.Table.TableManager.GetTutorialQuestByID(quest.id, 0);
        if (questDefine == null)
            return null;

        int need = GetQuestNeedProgress(quest);
        // Shown progress is clamped to the need: progress 7 with need 5 gives "(5/5)", and
        // progress 2 gives "(2/5)". The pair fills the dictionary text of the quest's row.
        string progress = string.Format("({0}/{1})", quest.progress > need ? need : quest.progress, need);

        return StrDictionary.GetDicByID(questDefine.DicId, new object[] { progress });
    }
}//class
