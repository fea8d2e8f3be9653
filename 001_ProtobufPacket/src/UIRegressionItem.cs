/*
 * Shows one regression quest row: name, description, progress bar, drop previews and the button
 * matching the quest status, all taken from the quest's regression table row. The go button jumps
 * to the quest's gain target and the award button sends a claim for the stored quest, so both
 * depend on Refresh having run.
 */
using Games.Table;
using ProtobufPacket;
using UnityEngine;

public class UIRegressionItem : MonoBehaviour 
{
    private _Quest                  _quest;

    public DropPreviewItem[]        _dropArray;

    public UILabel                  _name;

    public UILabel                  _desc;

    public UISlider                 _slider;

    public UILabel                  _sliderLabel;

    public GameObject               _getAwardBtn;

    public GameObject               _goBtn;

    public GameObject               _finishBtn;

    public GameObject               _weiDaCheng;

    public void Refresh(_Quest quest)
    {
        if (quest == null)
        {
            return;
        }
        
        _quest = quest;

        Tab_RegressionQuest table = TableManager.GetRegressionQuestByID(_quest.id, 0);

        // A quest with no table row hides the whole row.
        if (table == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        _name.text = table.Name;
        _desc.text = table.Desc;

        // The first need parameter is the target count. A value of zero or less ends the refresh
        // before dividing, leaving the slider, drops and buttons unchanged.
        int needNum = table.GetNeedParambyIndex(0);

        if (needNum <= 0)
        {
            return;
        }

        // E.g. progress 3 with a need of 5 fills the slider to 0.6 and labels it "3/5".
        _slider.value = ((float)_quest.progress / (float)needNum);

        _sliderLabel.text = string.Format("{0}/{1}", _quest.progress, needNum);

        Tab_DropPreview dropPreviewTab = TableManager.GetDropPreviewByID(table.DropPreviewID, 0);

        if (dropPreviewTab == null)
        {
            return;
        }

        int index = 0;
        // Limited to the shorter of the ID and count lists. Entries with ID -1 hide their slot,
        // and slots past the last entry are hidden below.
        for (; index < dropPreviewTab.getDropPreviewNumCount() && index < dropPreviewTab.getDropPreviewCount(); index++)
        {
            int id = dropPreviewTab.GetDropPreviewbyIndex(index);
            int num = dropPreviewTab.GetDropPreviewNumbyIndex(index);

            if (index < 0 || index >= _dropArray.Length)
            {
                continue;
            }

            DropPreviewItem dropPreview = _dropArray[index];
            if (dropPreview == null)
            {
                continue;
            }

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

        for (int i = index; i < _dropArray.Length; i++)
        {
            if (i < 0 || i >= _dropArray.Length)
            {
                continue;
            }
            DropPreviewItem dropPreview = _dropArray[i];
            if (dropPreview != null)
            {
                dropPreview.SetActive(false);
            }
        }

        // While the quest is in progress, a GainId of -1 shows _weiDaCheng and any other GainId
        // shows the go button, so exactly one of the two appears.
        _weiDaCheng.SetActive(table.GainId == -1 && _quest.status == (int)Games.GlobeDefine.QuestStatus.Going);

        // The Award and Finish statuses show the claim and finished buttons.
        _getAwardBtn.SetActive(_quest.status == (int)Games.GlobeDefine.QuestStatus.Award);

        _goBtn.SetActive((_quest.status == (int)Games.GlobeDefine.QuestStatus.Going) && (!(table.GainId == -1)));

        _finishBtn.SetActive(_quest.status == (int)Games.GlobeDefine.QuestStatus.Finish);
    }

    public void LeaveForClick()
    {
        if (_quest == null)
        {
            return;
        }

        Tab_RegressionQuest table = TableManager.GetRegressionQuestByID(_quest.id, 0);
        if (table == null)
        {
            return;
        }

        // Jumps by the row's GainId, and the callback closes the activity root UI.
        ItemGain.ItemGainJumpByGainId(table.GainId, () => {
            UIManager.CloseUI(UIInfo.ActivityRoot);
        }, true);

    }

    public void GetAward()
    {
        if (this == null)
        {
            return;
        }

        if (_quest == null)
        {
            return;
        }


        CG_REGRESSION_AWARD_PAK andReceive = new CG_REGRESSION_AWARD_PAK();
        // Claims under the Quest category, with the quest ID as the parameter.
        andReceive.data.AwardType = (byte)_RegressionQuestCategory.Quest;
        andReceive.data.Parameter = _quest.id;
        andReceive.SendPacket();
    }
}
