/*
 * Shows one daily-sign reward marker on the regression slider and handles its click. Refresh
 * stores the sign table row, then shows its first drop preview and the claimed or claimable state
 * read from ReCallManager. OnClick uses the same state to send a claim, forward the click to the
 * drop item, or do nothing.
 */
using UnityEngine;

public class UIRegressionDayilySign : MonoBehaviour
{
    public DropPreviewItem              _dropItem;

    public GameObject                   _finishObj;

    public GameObject                   _getAwardObj;

    private Games.Table.Tab_RegressionDailySign _tab;

    public void Refresh(Games.Table.Tab_RegressionDailySign tab)
    {
        if (tab == null)
        {
            return;
        }

        _tab = tab;

        Games.Table.Tab_DropPreview dropTable = Games.Table.TableManager.GetDropPreviewByID(_tab.DropPreviewID, 0);

        if (dropTable == null)
        {
            return;
        }

        int id = dropTable.GetDropPreviewbyIndex(0);
        // An empty first drop entry ends the refresh before the item and state markers are set.
        if (id == -1)
        {
            return;
        }

        int num = dropTable.GetDropPreviewNumbyIndex(0);

        _dropItem.Refresh(id, num);

        // A missing sign record leaves both state markers as they were.
        ProtobufPacket._DayilySign sign = GameManager.PlayerDataPool.m_ReCallMgr.GetDayilySignByTableID(_tab.Id);
        if (sign == null)
        {
            return;
        }

        if (_finishObj != null)
        {
            _finishObj.SetActive(sign.Award == (int)ProtobufPacket._DayilySign._AwardState.Receive);
        }

        if (_getAwardObj != null)
        {
            _getAwardObj.SetActive(sign.Award == (int)ProtobufPacket._DayilySign._AwardState.Available);
        }
    }

    public void OnClick()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
        {
            return;
        }

        if (_tab == null)
        {
            return;
        }

        ProtobufPacket._DayilySign sign = GameManager.PlayerDataPool.m_ReCallMgr.GetDayilySignByTableID(_tab.Id);

        if (sign == null)
        {
            return;
        }

        // Receive means the reward is already claimed, so nothing happens. Available sends a
        // DailySign claim for this row ID. Unqualified forwards the click to the drop item. Any
        // other value does nothing.
        switch ((ProtobufPacket._DayilySign._AwardState)sign.Award)
        {
            case ProtobufPacket._DayilySign._AwardState.Receive:
                break;
            case ProtobufPacket._DayilySign._AwardState.Available:
                {
                    CG_REGRESSION_AWARD_PAK dailyGetAward = new CG_REGRESSION_AWARD_PAK();
                    dailyGetAward.data.AwardType = (byte)ProtobufPacket._RegressionQuestCategory.DailySign;
                    dailyGetAward.data.Parameter = _tab.Id;
                    dailyGetAward.SendPacket();
                }
                break;
            case ProtobufPacket._DayilySign._AwardState.Unqualified:
                _dropItem.OnClickItem();
                break;
        }
    }
}
