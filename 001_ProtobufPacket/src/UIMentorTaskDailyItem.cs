/*
 * Writes one daily quest row: a description built from the pool table's master or team-help format
 * with the quest progress and first need parameter, and a finished marker.
 */
using UnityEngine;
using Games.Table;
using ProtobufPacket;

public class UIMentorTaskDailyItem : MonoBehaviour 
{
    public UnityEngine.GameObject m_FinishObj;
    public UILabel m_Desc;

    private int m_nTaskSubId;
    public void Init(MentorTaskType taskType, _Quest quest)
    {
        if (quest == null)
            return;
        Tab_MentorTaskPool taskPool = TableManager.GetMentorTaskPoolByID(quest.id, 0);
        if (taskPool == null)
            return;

        string dstDesc = string.Empty;
        if (taskType == MentorTaskType.Task_Master)
        {
            dstDesc = string.Format(taskPool.MasterDesc, quest.progress, taskPool.GetNeedParambyIndex(0));
        }
        else
        {
            dstDesc = string.Format(taskPool.TeamHelpDesc, quest.progress, taskPool.GetNeedParambyIndex(0));
        }

        m_Desc.text = dstDesc;
        // Status 2 or 3 shows the finished marker; any other status hides it.
        m_FinishObj.SetActive(((quest.status == 2) || (quest.status == 3)));
    }
}
