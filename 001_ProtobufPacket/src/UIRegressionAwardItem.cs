/*
 * Shows one regression progress award: its description, drop previews up to the number of slots,
 * claim-state buttons and progress text. It also sends the claim request when asked. Refresh must
 * run first, because GetRegressionAward sends the ID of the table row that Refresh stored.
 */
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class UIRegressionAwardItem : MonoBehaviour
{
    private Tab_RegressionQuestAward        _table;

    public DropPreviewItem[]                _dropArray;

    public UILabel                          _descLabel;

    public UILabel                          _processLabel;

    public GameObject                       _unFinishedBtn;

    public GameObject                       _getAwardBtn;

    public GameObject                       _finishedBtn;

    public void Refresh(Tab_RegressionQuestAward table)
    {
        if ( table == null)
        {
            return;
        }

        _table = table;

        _descLabel.text = _table.Desc;

        Tab_DropPreview dropTable = TableManager.GetDropPreviewByID(table.DropPreviewID, 0);

        if ( dropTable == null)
        {
            return;
        }

        int index = 0;
        // Walks only as far as the shorter of the two drop lists, so each ID has a matching count.
        for (; index < dropTable.getDropPreviewNumCount() && index < dropTable.getDropPreviewCount(); index++)
        {
            int id = dropTable.GetDropPreviewbyIndex(index);
            int num = dropTable.GetDropPreviewNumbyIndex(index);

            if (index < 0 || index >= _dropArray.Length)
            {
                continue;
            }

            DropPreviewItem dropPreview = _dropArray[index];
            if (dropPreview == null)
            {
                continue;
            }

            // An ID of -1 marks an empty entry and hides that slot.
            if (id == -1)
            {
                dropPreview.SetActive(false);
            }
            else
            {
                dropPreview.SetActive(true);
                dropPreview.Refresh(id, num);
            }
        }

        // Slots past the last table entry are hidden; e.g. three entries and five slots hide slots
        // 3 and 4.
        for (int i = index; i < _dropArray.Length; i++)
        {
            if (i < 0 || i >= _dropArray.Length)
            {
                continue;
            }

            DropPreviewItem dropPreview = _dropArray[i];
            if(dropPreview != null)
            {
                dropPreview.SetActive(false);
            }
        }

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
        {
            return;
        }

        _RegressionAward award = GameManager.PlayerDataPool.m_ReCallMgr.GetRegressionProcessAwardStateByTableID(table.Id);
        if (award == null)
        {
            return;
        }
        // Status 0, 1 and 2 select the unfinished, claim and finished buttons; any other value
        // hides all three.
        _unFinishedBtn.SetActive(award.status == 0);
        _getAwardBtn.SetActive(award.status == 1);
        _finishedBtn.SetActive(award.status == 2);

        // Progress is the manager's overall QuestCount against this row's Number.
        _processLabel.text = StrDictionary.GetDicByID(11014, GameManager.PlayerDataPool.m_ReCallMgr.QuestCount, table.Number);
       
    }

    public void GetRegressionAward()
    {
        if (this == null)
        {
            return;
        }

        if (_table == null)
        {
            return;
        }

        CG_REGRESSION_AWARD_PAK andReceive = new CG_REGRESSION_AWARD_PAK();
        // Claims under the Process category, identified by the stored table row ID.
        andReceive.data.AwardType = (byte)_RegressionQuestCategory.Process;
        andReceive.data.Parameter = _table.Id;
        andReceive.SendPacket();
        
    }
}
