/*
 * Holds the player's sugar cruise record and works out, from that record, the game config and
 * saved preferences, whether the activity is open and whether its red point shows. IsOpen gates
 * everything else: when it is false, both the red point and the task packet are skipped. Task
 * lookups search the current task list by task id.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class ActivitySugarCruiseData
{

    public _DBSugarCruise SugarCruiseData;
    public List<_SugarCruiseTask> CurrSugarCruiseList
    {
        get { return SugarCruiseData.CurrSugarCruise; }
    }

    public _SugarCruiseTask GetCurrTaskById(int taskId)
    {
        if (SugarCruiseData == null || SugarCruiseData.CurrSugarCruise == null) return null;
        foreach (var item in SugarCruiseData.CurrSugarCruise)
        {
            if (item != null && item.TaskId == taskId)
            {
                return item;
            }
        }
        return null;
    }

    public bool IsOpen()
    {
        if (!GlobeVar._GameConfig.IsOpenSugarCruise)
        {
            return false;
        }
        if (!TutorialManager.IsFunctionUnlock(141))
        {
            return false;
        }
        // Zero or negative configured times mean there is no schedule, and the activity stays
        // closed before any date conversion happens.
        if (GlobeVar._GameConfig.SugarCruiseBeginTime <= 0 || GlobeVar._GameConfig.SugarCruiseEndTime <= 0)
        {
            return false;
        }

        var tBeginTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.SugarCruiseBeginTime);
        var tEndTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.SugarCruiseEndTime);
        var serverStart = Utils.GetServerDateTime();

        // Both bounds are exclusive here, so the activity is closed at exactly the begin time or
        // the end time.
        if (serverStart < tEndTime && serverStart > tBeginTime)
        {
            return true;
        }
        return false;
    }

    public bool IsShowRedPoint()
    {
        if (!IsOpen())
        {
            return false;
        }
        if (GlobeVar._GameConfig.SugarCruiseBeginTime <= 0 || GlobeVar._GameConfig.SugarCruiseEndTime <= 0)
        {
            return false;
        }
        // Any of these raises the red point before the player's record is consulted: a changed
        // config version, no saved open date, or a day boundary crossed since the last open.
        if (PlayerPreferenceData.SugarCruiseVesion != GlobeVar._GameConfig.SugarCruiseVersion)
        {
            return true;
        }
        if (PlayerPreferenceData.LastSugarCruiseOpenDate <= 0)
        {
            return true;
        }
        if (Utils.IsAcrossDay(PlayerPreferenceData.LastSugarCruiseOpenDate, GameManager.ServerAnsiTime))
        {
            return true;
        }
        if (IsExistTaskStatus_Done())
        {
            return true;
        }
        if(SugarCruiseData == null)
        {
            return false;
        }
        // The red point also shows when the collected sugar reaches the configured material count.
        // It shows as well when the milestone count is reached and the milestone award has not yet
        // been taken.
        if (SugarCruiseData.Sugar >= GlobeVar._GameConfig.SugarCruiseNeedMateriaNum)
        {
            return true;
        }
        if (SugarCruiseData.SugarMan >= GlobeVar._GameConfig.SugarCruiseMilepostNeedNum && !SugarCruiseData.IsGetMailepostAward)
        {
            return true;
        }

        return false;
    }

    private bool IsExistTaskStatus_Done()
    {
        if (SugarCruiseData == null)
        {
            return false;
        }
        foreach (var item in SugarCruiseData.CurrSugarCruise)
        {
            if (item.TaskStatus == _SugarCruiseTask.TaskStaus.Done)
            {
                return true;
            }
        }
        return false;
    }

    public void SendPacketForCelebrate(string str)
    {
        if (!IsOpen())
        {
            return;
        }
        if (GetCurrTaskById(10) == null)
        {
            return;
        }
        // The packet for task 10 is sent only when the text equals string dictionary entry 10596
        // and task 10 is in the current task list.
        if (str == StrDictionary.GetDicByID(10596))
        {
            CG_SUGARCRUISE_TASK_PAK packet= new CG_SUGARCRUISE_TASK_PAK();
            packet.data.TaskId = 10;
            packet.SendPacket();
        }
    }
}
