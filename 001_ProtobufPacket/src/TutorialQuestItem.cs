/*
 * Fills one row of the tutorial quest list from a quest and its table row, and requests the reward
 * when the award button is tapped. Init sets the award slots, the status-dependent objects and,
 * for quests in progress, a progress label and slider. OnAwardClick works from the quest stored by
 * the last Init that got past its checks.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using Games.Item;

public class TutorialQuestItem : MonoBehaviour
{
    public UILabel m_ClassNameLabel;
    public UILabel m_ContentLabel;
    public ItemSlot[] m_AwardItem;
    public GameObject m_ProgressObject;
    public UILabel m_ProgressLabel;
    public UISlider m_ProgressSlider;
    public GameObject m_AwardObj;
    public GameObject m_FinishLabel;
    public GameObject m_LockObj;
    public UISprite m_AwardBtnIcon;

    static ItemSlot.OnItemSlotClick bcb;

    /// <summary>
    /// Stored at the end of Init, so an Init that returns early keeps the previous quest.
    /// </summary>
    ProtobufPacket._Quest m_Quest;

    public void Init(ProtobufPacket._Quest quest)
    {
        if (quest == null)
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(quest.id, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        // Every slot is hidden first, so slots filled for an earlier quest do not remain visible.
        for(int i = 0; i < m_AwardItem.Length; i++)
        {
            m_AwardItem[i].gameObject.SetActive(false);
        }

        // The index stays within both the row's award list and the slot array, so awards beyond
        // the slot count are not shown.
        for (int i = 0; i < tutorialQuestRecord.getAwardTypeCount() && i < m_AwardItem.Length; i++)
        {
            if (tutorialQuestRecord.GetAwardTypebyIndex(i) == -1)
            {
                continue;
            }

            // Only award type 0 is shown, as an item built from the award id. Its count is
            // displayed when it is above 0.
            if (tutorialQuestRecord.GetAwardTypebyIndex(i) == 0)
            {
                Games.Item.Item awardItem = new Games.Item.Item();  // 重新实例化一个物品, 用来显示
                awardItem.DataID = tutorialQuestRecord.GetAwardIdbyIndex(i);
                m_AwardItem[i].gameObject.SetActive(true);
                m_AwardItem[i].Init(awardItem, null, null, ItemSlot.OnClickOpenTips, tutorialQuestRecord.GetAwardCountbyIndex(i) > 0, tutorialQuestRecord.GetAwardCountbyIndex(i).ToString(), false);
            }
        }

        m_ClassNameLabel.text = tutorialQuestRecord.Name;
        // Each status turns on at most one of these objects: 2 shows the award object, 3 the
        // finished label and 0 the lock. Status 1 shows progress instead.
        m_AwardObj.SetActive(quest.status == 2);
        m_FinishLabel.SetActive(quest.status == 3);
        m_LockObj.SetActive(quest.status == 0);

        string idContent = "#{" + tutorialQuestRecord.DicId.ToString() + "}";
        m_ContentLabel.text = StrDictionary.GetClientDictionaryString(idContent);
        if (quest.status == 1) // 显示进度
        {
            m_ProgressObject.SetActive(true);
            int needCount = 0;
            int curCount = quest.progress;

            // A draw quest needs a count of 1; every other class reads its target from the row's
            // need parameter that TutorialQuestTool names for the class.
            switch ((TutorialQuestClassId)tutorialQuestRecord.ClassId)
            {
                case TutorialQuestClassId.DrawCard: needCount = 1; break;
                default: needCount = TutorialQuestTool.GetQuestNeedProgress(quest); break;
            }

            m_ProgressLabel.text = string.Format("{0}/{1}", curCount, needCount);
            // A zero target leaves the slider unchanged instead of dividing by zero. For example,
            // progress 2 of 5 shows "2/5" and sets the slider to 0.4.
            if (needCount > 0)
            {
                m_ProgressSlider.value = (float)curCount / (float)needCount;
            }
        }
        else
        {
            m_ProgressObject.SetActive(false);
        }

        m_Quest = quest;
    }

    public void OnAwardClick()  // 领取
    {
        if (m_Quest == null)
        {
            return;
        }

        // Only quests that are completed but not yet claimed send the reward request.
        if (m_Quest.status != 2)
        {
            return;
        }

        CG_REQ_TUTORIAL_QUEST_AWARD_PAK packet = new CG_REQ_TUTORIAL_QUEST_AWARD_PAK();
        packet.data.questid = m_Quest.id;
        packet.SendPacket();
    }
}
