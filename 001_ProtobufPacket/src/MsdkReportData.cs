/*
 * Keeps the last startup or battle step reached in the static m_recordStep, which starts at
 * StartApp and is overwritten by each RecordData call.
 */
using UnityEngine;

using System.Collections.Generic;
using Msdk;

public class MsdkReportData : MonoBehaviour
{

    ////////////////////////////上次战斗停留在哪个步骤里///////////////////////////////
    public enum REPORTSTEP
    {
        StartApp = 1,     //启动程序
        PlayCG = 2,       //播放CG
        UserMove = 3,     //场景中行动
        EnterBattle = 4,  //进入战斗
        SelectSkill = 5,  //选择技能
        ClickBattleTarget = 6, //选定战斗目标
        UpdateRes = 7, //更新资源中
        LoginSDK = 8,  //登陆SDK中
        ChoosseServer = 9, //选择连接服务器中
        ConnectServerSuccess = 10, //连接服务器成功
    }
    //记录下当前步骤
    public static REPORTSTEP m_recordStep = REPORTSTEP.StartApp;


    public  static Dictionary<string, string> m_reportDataDic;


    /// <summary>
    /// There is no ordering check, so recording an earlier step after a later one simply replaces
    /// it.
    /// </summary>
    public static void RecordData(REPORTSTEP step)
    {
        m_recordStep = step;
    }

    public static void ReportBeaconApplicationPause()
    {
    }


}
