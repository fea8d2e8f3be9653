/*
 * Shows one training quest's name, description, status text, reward preview and award button,
 * filled by SetData from a table row. The row is kept in mTab, so quest updates from PlayerData
 * redraw the same quest, and OnClickAward sends that row's id to request the award.
 */
using System;
using ProtobufPacket;
using UnityEngine;
using Games.Role;
using Games.Item;
using Games.Mission;
using Games.GlobeDefine;
using Games;
using Games.Table;

using Object = UnityEngine.Object;

public class TrainingQuestDetail : MonoBehaviour
{
    [SerializeField]
    private UILabel mName;
    [SerializeField]
    private UILabel mDesc;
    [SerializeField]
    private ItemSlot[] mItems;
    [SerializeField]
    private UILabel mStatus;
    [SerializeField]
    private GameObject mBtnAward;

    private Tab_TrainingQuest mTab;
    static ItemSlot.OnItemSlotClick bbx;

    private void OnEnable()
    {
        // Paired with the _Del setter in OnDisable; change both together.
        PlayerData.DelOnUpdateTrainingQuest_Add = UpdateQuest;
    }
    
    private void OnDisable()
    {
        PlayerData.DelOnUpdateTrainingQuest_Del = UpdateQuest;
    }

    /// <summary>
    /// The updated quest itself is not inspected; the stored row is redrawn, and if no row has been
    /// set yet, SetData returns at once.
    /// </summary>
    private void UpdateQuest(_Quest quest)
    {
        SetData(mTab);
    }

    public void SetData(Tab_TrainingQuest tab)
    {
        // A null row leaves the window and the stored row unchanged.
        if (tab == null)
        {
            return;
        }

        mTab = tab;
        gameObject.SetActive(true);
        mName.text = tab.FullName;
        mDesc.text = StrDictionary.GetDicByID(tab.DescDicId);

        mStatus.gameObject.SetActive(false);
        _Quest cQuest = GameManager.PlayerDataPool.GetTrainingQuest(tab.Id);
        // With no player quest, the status label shows string 9410 and the award button is hidden.
        if (cQuest == null)
        {
            mStatus.gameObject.SetActive(true);
            mBtnAward.gameObject.SetActive(false);
            mStatus.text = StrDictionary.GetDicByID(9410);
        }else
        {
            // Status 2 replaces the label with the award button. Statuses other than 0, 1 and 3
            // leave the previous label text in place.
            mStatus.gameObject.SetActive(cQuest.status != 2);
            mBtnAward.gameObject.SetActive(cQuest.status == 2);
            switch (cQuest.status)
            {
                case 1:
                    mStatus.text = StrDictionary.GetDicByID(9408);
                    break;
                case 3:
                    mStatus.text = StrDictionary.GetDicByID(9409);
                    break;
                case 0:
                    mStatus.text = StrDictionary.GetDicByID(9410);
                    break;
                default:
                    break;
            }
        }

        Tab_DropPreview previewTable = TableManager.GetDropPreviewByID(tab.DropPreview, 0);
        if (previewTable != null && mItems != null)
        {
            for (int i = 0; i < mItems.Length; i++)
            {
                mItems[i].gameObject.SetActive(false);
                // Each slot is hidden first and shown again only for an index within the table's
                // count that holds a positive item id; the amount is shown only when it is
                // positive.
                if (i < previewTable.getDropPreviewCount() && previewTable.GetDropPreviewbyIndex(i) > 0)
                {
                    mItems[i].gameObject.SetActive(true);
                    Item item = new Item();
                    item.DataID = previewTable.GetDropPreviewbyIndex(i);
                    mItems[i].Init(item,
                        null,
                        null,
                        ItemSlot.OnClickOpenTips,
                        previewTable.GetDropPreviewNumbyIndex(i) > 0,
                        previewTable.GetDropPreviewNumbyIndex(i).ToString(),
                        false);
                }
            }
        }
    }

    public void OnClickClose()
    {
        gameObject.SetActive(false);
        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialDetailClose();
        }
    }

    public void OnClickAward()
    {
        if (mTab == null)
        {
            return;
        }
        // The one-second cooldown drops repeated clicks before another award request is sent.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.TRAINING_QUEST_AWARD))
        {
            return;
        }
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.TRAINING_QUEST_AWARD, 1.0f);
        PlayerData.SendTrainingQuestAward(mTab.Id);
        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialGetAward();
        }
    }
}
