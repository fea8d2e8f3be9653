/*
 * Shows one quest row of a craft card: name, description and progress from the common quest table
 * and the player's quest data, a reward preview, and a button state chosen from the quest status.
 * The go-to button jumps through the table's JumpTo id. The award button sends a claim packet for
 * the quest, guarded by a one second cooldown.
 */
using System;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class CraftCardQuestItem : MonoBehaviour
{
    // 名称
    public UILabel questName;
    // 描述
    public UILabel questDesc;
    // 进度
    public UISlider questProgress;
    public UILabel questProgressLb;

    // 详细信息
    public DropPreviewItem dropPreview;

    // 按钮状态
    public ToggleActive btnToggle;

    public Tab_CommonQuest tab { get; private set; }
    public _CommonQuest questData { get; private set; }

    public void Refresh(int questId)
    {
        tab = Games.Table.TableManager.GetCommonQuestByID(questId, 0);
        if (tab == null)
        {
            return;
        }

        // Without player quest data the row keeps its previous text and questData.
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.m_CommonQuestData == null)
        {
            return;
        }
        questData = GameManager.PlayerDataPool.m_CommonQuestData.GetQuest(questId);

        questName.text = tab.Name;
        if ( questData == null )
        {
            // With no quest record the row shows the tips at progress 0, an empty bar, "0/0" and
            // button state 0.
            questDesc.text = CommonQuestData.GetQuestTips(questId, 0);
            questProgress.value = 0f;
            questProgressLb.text = "0/0";
            btnToggle.Index = 0;
        }
        else
        {
            questDesc.text = CommonQuestData.GetQuestTips(questId, questData.quest.progress);
			questProgress.value = CommonQuestData.GetProgressPercent(questData);
            questProgressLb.text = CommonQuestData.GetProgressText(questData);
            switch ( (QuestStatus)questData.quest.status )
            {
            case QuestStatus.Going:
                // Going shows state 3 only when the table has a jump target. Award maps to 2,
                // Finish to 1 and Pause to 0, and any other status leaves the index as it was.
                btnToggle.Index = ( tab.JumpTo != -1 ? 3 : 0 );
                break;
            case QuestStatus.Award:
                btnToggle.Index = 2;
                break;
            case QuestStatus.Finish:
                btnToggle.Index = 1;
                break;
            case QuestStatus.Pause:
                btnToggle.Index = 0;
                break;
            }
        }

        if (tab.DropPreviewId != -1)
        {
            dropPreview.gameObject.SetActive(true);
            Tab_DropPreview dropPreviewTab = Games.Table.TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
            if (dropPreviewTab != null)
            {
                // Only the first entry of the drop preview row is shown.
                dropPreview.Refresh(dropPreviewTab.GetDropPreviewbyIndex(0), dropPreviewTab.GetDropPreviewNumbyIndex(0));
            }
        }
        else
        {
            dropPreview.gameObject.SetActive(false);
        }
    }

    public void OnClickGoto()
    {
        if (questData == null)
        {
            return;
        }

        ItemGain.ItemGainJumpByGainId(tab.JumpTo, () =>
            {
                UIManager.CloseUI(UIInfo.CardComposeRoot);
            }
        );
    }

    public void OnClickGetAward()
    {
        if (questData == null)
        {
            return;
        }

		if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CRAFT_CARD_GET_AWARD))
		{
			return;
		}
		// The cooldown is set before the packet is sent, so a second click within one second sends
		// nothing.
		GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CRAFT_CARD_GET_AWARD, 1f);

        CG_GET_CRAFT_QUEST_AWARD_PAK pak = new CG_GET_CRAFT_QUEST_AWARD_PAK();
        pak.data.questId = tab.Id;
        pak.SendPacket();
    }
}
