/*
 * Shows one bless bag row: its name, description, quest progress against a target, and a lock,
 * can-share or already-shared marker chosen by status. A share click on a bag that can be shared
 * goes to BlessBagController.Ins. A share click on a locked bag shows a notice instead.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// 祝福袋物品类
/// </summary>
public class BlessBagItem : MonoBehaviour 
{
    // 名字
    public UILabel m_NameLabel = null;

    // 描述
    public UILabel m_DescLabel = null;

    // 进度
    public UILabel m_ProgressLabel = null;

    // 上锁状态?
    public GameObject m_LockObj = null;

    // 可以分享状态
    public GameObject m_CanShareObj = null;

    // 已分享状态
    public GameObject m_AlreadyShareObj = null;

    /// <summary>
    /// This is set only after both table lookups in Init succeed, so a failed Init leaves the
    /// previously bound bag in place.
    /// </summary>
    private _DBBlessBag m_Blessbag = null;

    /// <summary>
    /// 初始化道具
    /// </summary>
    /// <param name="blessbag"></param>
    public void Init(_DBBlessBag blessbag)
    {
        // Returning early leaves whatever the labels and markers showed before.
        if (null == blessbag || null == blessbag.quest)
        {
            return;
        }

        _Quest quest = blessbag.quest;

        Tab_BlessBagQuest tQuest = TableManager.GetBlessBagQuestByID(quest.id, 0);
        if (null == tQuest)
        {
            return ;
        }

        Tab_BlessBag tBag = TableManager.GetBlessBagByID(quest.id, 0);
        if (null == tBag)
        {
            return;
        }

        m_NameLabel.text = tBag.Name;
        m_DescLabel.text = tBag.Desc;


        // 最大值
        int exp2 = tQuest.GetNeedParambyIndex(0);

        // The quest class chooses which need parameter is the target shown after the progress:
        // index 2 for the three team-pass classes, index 1 for NCardStarLevel, and index 0
        // otherwise.
        switch ((TutorialQuestClassId)tQuest.ClassId)
        {
            case TutorialQuestClassId.TeamPassAwakeCopySceneLevel:
            case TutorialQuestClassId.TeamPassSoulCopyScene0Level:
            case TutorialQuestClassId.TeamPassSoulCopyScene1Level:
                exp2 = tQuest.GetNeedParambyIndex(2);
                break;
            case TutorialQuestClassId.NCardStarLevel:
                exp2 = tQuest.GetNeedParambyIndex(1);
                break;
            default:
                break;
        }
        m_ProgressLabel.text = StrDictionary.GetClientDictionaryString("#{9878}", quest.progress, exp2);

        m_Blessbag = blessbag;

        // At most one marker is active for these three statuses; any other status value hides all
        // three.
        bool bLock = (blessbag.status == (byte)BlessBagStatus.Init);
        bool bCanShare = (blessbag.status == (byte)BlessBagStatus.CanShare);
        bool bAResShare = (blessbag.status == (byte)BlessBagStatus.HaveCompleted);

        m_LockObj.SetActive(bLock);
        m_CanShareObj.SetActive(bCanShare);
        m_AlreadyShareObj.SetActive(bAResShare);
    }

    /// <summary>
    /// CanShare bags go to the controller's confirm panel if it is open, Init bags show a notice,
    /// and other statuses do nothing.
    /// </summary>
    public void OnShareClick()
    {
        if (null == m_Blessbag)
        {
            return;
        }

        if (m_Blessbag.status == (byte)BlessBagStatus.CanShare)
        {
            if (null != BlessBagController.Ins)
            {
                BlessBagController.Ins.OnBlessBagShareClick(m_Blessbag);
            }

            return;
        }

        if (m_Blessbag.status == (byte)BlessBagStatus.Init)
        {
            Utils.CenterNotice("#{9884}");
            return;
        }
    }
}
