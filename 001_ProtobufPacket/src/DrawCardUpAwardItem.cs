/*
 * Draws one draw-count reward row. Refresh looks up the reward's table row and fills as many drop
 * previews as both the preview row and the slot array allow. It also shows the required count and
 * turns on the button that matches the reward state. ClickAward sends a claim packet with the
 * table id kept from the last Refresh.
 */
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using ProtobufPacket.Account;

public class DrawCardUpAwardItem : MonoBehaviour
{
    public DropPreviewItem[] _dropItem;

    public UILabel _number;

    public GameObject _btnUnFinished;
    public GameObject _btnGetAward;
    public GameObject _btnFinished;

    DrawCard _drawCardMgr;

    /// <summary>
    /// -1 means no reward has been shown yet, and ClickAward sends nothing until Refresh stores a
    /// real id.
    /// </summary>
    int _tableID = -1;

    void Start()
    {
        _drawCardMgr = GameManager.PlayerDataPool.DrawCardData;
    }

    public void Refresh(_DrawCardUpAward award)
    {
        if( award == null )
        {
            return;
        }

        if (award.tableID == -1)
        {
            return;
        }
        // The id is stored before the table lookups, so it is kept even if a later lookup fails.
        _tableID = award.tableID;

        Tab_DrawCardUpAward tableAward = TableManager.GetDrawCardUpAwardByID(award.tableID, 0);

        if (tableAward == null)
        {
            return;
        }

        Tab_DropPreview dropPreview = TableManager.GetDropPreviewByID(tableAward.DropPreviewID, 0);

        if (dropPreview == null)
        {
            return;
        }

        // The loop stops at the shortest of the two preview columns and the slot array; with 3
        // drops and 4 slots, the fourth slot is not touched and keeps what it showed before.
        for (int i = 0; i < dropPreview.getDropPreviewNumCount() && i < dropPreview.getDropPreviewCount() && i < _dropItem.Length; ++i)
        {
            DropPreviewItem item = _dropItem[i];
            if (item == null)
            {
                continue;
            }

            int dropID = dropPreview.GetDropPreviewbyIndex(i);
            // A drop id of -1 marks an empty preview entry and hides that slot.
            if (dropID == -1)
            {
                item.SetActive(false);
                continue;
            }

            int number = dropPreview.GetDropPreviewNumbyIndex(i);

            item.Refresh(dropID, number, false);
        }

        if (_number != null)
        {
            _number.text = StrDictionary.GetDicByID(10155, tableAward.AwardNumber);
        }

        // The award state is cast straight to DrawCardUpAwardType; a value that matches none of
        // the three leaves all three buttons hidden.
        DrawCardUpAwardType type = (DrawCardUpAwardType)award.awardState;

        if (_btnUnFinished != null)
        {
            _btnUnFinished.SetActive(type == DrawCardUpAwardType.UnFinished);
        }

        if (_btnGetAward != null)
        {
            _btnGetAward.SetActive(type == DrawCardUpAwardType.GetAward);
        }

        if (_btnFinished != null)
        {
            _btnFinished.SetActive(type == DrawCardUpAwardType.Finished);
        }
    }

    public void ClickAward()
    {
        // Unity's overloaded comparison makes this true for a destroyed component.
        if( this == null)
        {
            return;
        }

        if (_tableID == -1)
        {
            return ;
        }

        CG_DRAWCARDUP_AWARD_PAK pak = new CG_DRAWCARDUP_AWARD_PAK();

        pak.data.tableID = _tableID;

        pak.SendPacket();
    }
}
