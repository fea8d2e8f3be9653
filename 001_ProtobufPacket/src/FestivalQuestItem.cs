/*
 * Renders one festival quest row: a description, an optional progress bar, an action button whose
 * tint and caption depend on quest status, and reward previews. Init looks up the quest and
 * drop-preview table rows, and returns early without touching the row if either is missing. Only a
 * fully drawn quest is remembered for OnAwardClick, which sends a reward request when that quest
 * is finished.
 */
using UnityEngine;

public class FestivalQuestItem : MonoBehaviour
{
    public UILabel m_DescLabel;
    public UISlider m_ProgressSlider;
    public UILabel m_ProgressLabel;
    public DropPreviewItem[] m_DropPreviewItem;
    public UISprite m_QuestBtnIcon;
    public UILabel m_QuestBtnLabel;
    /// <summary>
    /// Set only at the end of a successful Init, so an early return leaves the previously shown
    /// quest in place for the award click.
    /// </summary>
    private ProtobufPacket._CommonQuest m_CommonQuest;
    
    public void Init(ProtobufPacket._CommonQuest commonQuest)
    {
        if (commonQuest == null || commonQuest.quest == null)
        {
            return;
        }
        Games.Table.Tab_CommonQuest tabCommonQuest = Games.Table.TableManager.GetCommonQuestByID(commonQuest.quest.id, 0);
        if (tabCommonQuest == null)
        {
            return;
        }
        Games.Table.Tab_DropPreview tabDropPre = Games.Table.TableManager.GetDropPreviewByID(tabCommonQuest.DropPreviewId, 0);
        if (tabDropPre == null)
        {
            return;
        }
        m_DescLabel.text = CommonQuestData.GetQuestTips(commonQuest);
        // Class id 79 rows show no progress and react only to the FINISH and AWARD statuses; any
        // other status keeps the button's previous tint and caption.
        if (tabCommonQuest.ClassId == 79)
        {
            m_ProgressSlider.gameObject.SetActive(false);
            m_ProgressLabel.text = string.Empty;
            if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
            {
                m_QuestBtnIcon.color = Color.white;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11255);
            }
            else if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_AWARD)
            {
                m_QuestBtnIcon.color = Color.cyan;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11256);
            }
        }
        else
        {
            // A non-positive first need parameter returns before the progress bar, button and drop
            // previews are updated, and before the quest is remembered.
            if (tabCommonQuest.GetNeedParambyIndex(0) <= 0)
            {
                return;
            }
            m_ProgressSlider.gameObject.SetActive(true);
            m_ProgressSlider.value = CommonQuestData.GetProgressPercent(commonQuest);
            m_ProgressLabel.text = CommonQuestData.GetProgressText(commonQuest);
            if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_GET)
            {
                m_QuestBtnIcon.color = Color.cyan;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11257);
            }
            else if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
            {
                m_QuestBtnIcon.color = Color.white;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11258);
            }
            else if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_ALLOW_GIVEUP)
            {
                m_QuestBtnIcon.color = Color.cyan;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11259);
            }
            else if (commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_NOT_ALLOW_GIVEUP || 
                commonQuest.quest.status == (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_AWARD)
            {
                m_QuestBtnIcon.color = Color.cyan;
                m_QuestBtnLabel.text = StrDictionary.GetDicByID(11256);
            }
        }
        // All preview slots are hidden first so that slots this quest does not use don't keep a
        // previous row's items.
        for (int i = 0; i < m_DropPreviewItem.Length; ++i)
        {
            m_DropPreviewItem[i].gameObject.SetActive(false);
        }
        // Fills slots in order up to the smaller of the slot count and the table count, and a -1
        // id ends the list early; for example, ids 5, 8, -1 show two items.
        for (int i = 0; i < m_DropPreviewItem.Length && i < tabDropPre.getDropPreviewCount(); ++i)
        {
            if (tabDropPre.GetDropPreviewbyIndex(i) == -1)
            {
                break;
            }
            m_DropPreviewItem[i].gameObject.SetActive(true);
            m_DropPreviewItem[i].Refresh(tabDropPre.GetDropPreviewbyIndex(i), tabDropPre.GetDropPreviewNumbyIndex(i), false, false);
        }
        m_CommonQuest = commonQuest;
    }
    
    public void OnAwardClick()
    {
        if (m_CommonQuest == null || m_CommonQuest.quest == null
            || m_CommonQuest.quest.status != (int)ENUM_QUEST_STATUS.ENUM_QUEST_STATUS_FINISH)
        {
            return;
        }
        CG_FESTIVAL_QUEST_AWARD_PAK packet = new CG_FESTIVAL_QUEST_AWARD_PAK();
        packet.data.CommonQuestId = m_CommonQuest.quest.id;
        packet.SendPacket();
    }
}
