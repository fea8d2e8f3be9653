/*
 * Static helpers over the player's circle quest data and the award and quest tables. GetData is
 * the null-guarded entry to player data; the other helpers read from it or from TableManager, and
 * the red-point property combines both by comparing awards reachable by points with awards already
 * taken.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using System.Collections.Generic;



public class CircleQuestTool
{
    /// <summary>
    /// 获取数据
    /// </summary>
    public static ProtobufPacket._CircleQuest GetData()
    {
        if (GameManager.PlayerDataPool == null)
            return null;
        return GameManager.PlayerDataPool.CircleQuest;
    }

    /// <summary>
    /// 获取任务数据
    /// </summary>
    public static ProtobufPacket._Quest GetQuest()
    {
        ProtobufPacket._CircleQuest data = GetData();
        if (data != null)
            return data.quest;
        return null;
    }

    /// <summary>
    /// 获取当前积分
    /// </summary>
    public static int GetPoint()
    {
        ProtobufPacket._CircleQuest data = GetData();
        if (data != null)
            return data.point;
        return 0;
    }

    /// <summary>
    /// Returns the first group, in dictionary enumeration order, whose first row's
    /// PointBegin..PointEnd range contains point, both ends inclusive; null if none does.
    /// </summary>
    public static Games.Table.Tab_CircleQuestAward GetPointAwardTable(int point)
    {
        Dictionary<int, List<Games.Table.Tab_CircleQuestAward>> allData = Games.Table.TableManager.GetCircleQuestAward();
        if (allData == null)
            return null;

        foreach (KeyValuePair<int, List<Games.Table.Tab_CircleQuestAward>> allDataValue in allData)
        {
            if (allDataValue.Value != null && allDataValue.Value.Count > 0 && allDataValue.Value[0] != null && point >= allDataValue.Value[0].PointBegin && point <= allDataValue.Value[0].PointEnd)
                return allDataValue.Value[0];
        }
        return null;
    }

    public static string GetNameSprite(int rare)
    {
        switch ((CARD_RARE)rare)
        {
            case CARD_RARE.N: return "DailyCircle_Quality_01";
            case CARD_RARE.R: return "DailyCircle_Quality_02";
            case CARD_RARE.SR: return "DailyCircle_Quality_03";
            case CARD_RARE.SSR: return "DailyCircle_Quality_04";
            case CARD_RARE.UR: return "DailyCircle_Quality_05";
        }
        // Rarities outside N to UR give an empty sprite name.
        return string.Empty;
    }

    /// <summary>
    /// Clears awardList, then adds the first-row id of every group whose PointBegin is at most
    /// point; unlike GetPointAwardTable there is no upper bound.
    /// </summary>
    public static void GetAwardList(int point, List<int> awardList)
    {
        if (awardList == null)
            return;
        awardList.Clear();

        Dictionary<int, List<Games.Table.Tab_CircleQuestAward>> allData = Games.Table.TableManager.GetCircleQuestAward();
        foreach (KeyValuePair<int, List<Games.Table.Tab_CircleQuestAward>> allDataValue in allData)
        {
            if (allDataValue.Value != null && allDataValue.Value[0] != null && point >= allDataValue.Value[0].PointBegin)
            {
                awardList.Add(allDataValue.Value[0].Id);
            }
        }
    }

    /// <summary>
    /// 积分奖励是否有可领取的
    /// </summary>
    public static bool CircleQuestAwardRedPoint
    {
        get
        {
            ProtobufPacket._CircleQuest data = GetData();
            if (data == null)
                return false;

            List<int> awardList = new List<int>();
            List<int> historyAwardList = new List<int>();
            GetAwardList(data.point, awardList);
            GetAwardList(data.historyPoint, historyAwardList);
            // Compares counts only: true when more awards are reachable than taken, for current or
            // history points. E.g. point 200 reaching three rows with two taken ids gives true.
            return awardList.Count > data.takenAward.Count || historyAwardList.Count > data.historyTakenAward.Count;
        }
    }

    public static Games.Table.Tab_CircleQuest GetShareQuest(int questid)
    {
        // Looks up the quest, then returns the quest named by its ShareQuest field, both lookups
        // with second argument 0; null if the first lookup fails.
        Games.Table.Tab_CircleQuest oldQuestData = Games.Table.TableManager.GetCircleQuestByID(questid, 0);
        if (oldQuestData == null)
            return null;
        return Games.Table.TableManager.GetCircleQuestByID(oldQuestData.ShareQuest, 0);
    }
}
