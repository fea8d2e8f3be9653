/*
 * One row of the welfare-share list. Show binds it to an entry id, builds a reward preview without
 * duplicate items, displays the first reward and then calls Refresh. Refresh sets the row's
 * buttons and info text from the entry's stage in WelfareShareData. Clicking the row opens the
 * draw page or claims the reward, depending on that stage, and clicking the reward opens either
 * the full preview or the single item.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Games.Table;

public class WelfareShareItem : MonoBehaviour
{
    #region Var
    public DropPreviewItem dropitem;
    public UILabel lbTitle;
    public UILabel lbInfo;
    public GameObject goMask;
    public GameObject goBtnGet;
    public GameObject goBtnShare;
    public GameObject goBtnRepair;
    public GameObject goBtnDone;

    private int m_id = -1;
    /// <summary>
    /// Reward item id to count, one entry per distinct id.
    /// </summary>
    private Dictionary<int, int> m_previews = new Dictionary<int, int>();

    #endregion
    #region BUtton
    public void Show(int id)
    {
        m_id = id;
        m_previews.Clear();
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(m_id, 0);
        if (null == config)
        {
            return;
        }

        lbTitle.text = config.Title;

        Tab_DropPreview db = TableManager.GetDropPreviewByID(config.PreviewId, 0);
        if (null == db)
        {
            return;
        }

        for (int i = 0; i < db.getDropPreviewCount(); ++i)
        {
            int itemid = db.GetDropPreviewbyIndex(i);
            int num = db.GetDropPreviewNumbyIndex(i);
            // An id of -1 marks an empty preview slot; for a repeated id only its first count is
            // kept.
            if (itemid == -1)
            {
                continue;
            }
            if (m_previews.ContainsKey(itemid))
            {
                continue;
            }
            m_previews.Add(itemid, num);
        }

        // Only the first enumerated reward is shown on the single drop item.
        foreach (var iter in m_previews)
        {
            dropitem.Refresh(iter.Key, iter.Value, false, false);
            dropitem.gameObject.SetActive(true);
            break;
        }

        Refresh();
    }

    public void Refresh()
    {
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(m_id, 0);
        if (null == config)
        {
            return;
        }

        if(WelfareShareData.Inst == null)
        {
            return;
        }

        // Everything is hidden first so only the controls for the current stage end up visible.
        goMask.SetActive(false);
        goBtnGet.SetActive(false);
        goBtnShare.SetActive(false);
        goBtnRepair.SetActive(false);
        goBtnDone.SetActive(false);

        lbTitle.text = config.Title;
        lbInfo.text = string.Empty;
        ProtobufPacket._WelfareShareData.Stage stage = WelfareShareData.Inst.GetItemStatus(m_id);
        if (stage == ProtobufPacket._WelfareShareData.Stage.Stop)
        {
            // A stopped entry shows message 10608 when it depends on another configured entry that
            // is not yet Done; otherwise it shows 10609 formatted with config.LoginDays.
            Tab_WelfareShare dependConfig = TableManager.GetWelfareShareByID(config.DependOnId, 0);
            if (dependConfig != null && WelfareShareData.Inst.GetItemStatus(config.DependOnId) < ProtobufPacket._WelfareShareData.Stage.Done)
            {
                lbInfo.text = StrDictionary.GetDicByID(10608);
            }
            else
            {
                lbInfo.text = StrDictionary.GetDicByID(10609, config.LoginDays);
            }
        }

        goBtnRepair.SetActive(ProtobufPacket._WelfareShareData.Stage.Open == stage);
        goBtnShare.SetActive(ProtobufPacket._WelfareShareData.Stage.ToShare == stage);
        goBtnGet.SetActive(ProtobufPacket._WelfareShareData.Stage.ToGetReward == stage);
        dropitem.objAwarded.SetActive(ProtobufPacket._WelfareShareData.Stage.Done == stage);
        goBtnDone.SetActive(ProtobufPacket._WelfareShareData.Stage.Done == stage);
    }

    public void OnClickReward()
    {
        Tab_WelfareShare config = TableManager.GetWelfareShareByID(m_id, 0);
        if (null == config)
        {
            return;
        }

        // More than one distinct reward opens the full preview window; otherwise the single drop
        // item handles the click.
        if(m_previews.Count > 1)
        {
            DropPreviewWindow.Show(config.PreviewId, string.Empty);
        }
        else
        {
            dropitem.OnClickItem();
        }
    }

    public void OnClickItem()
    {
        if(WelfareShareController.Inst == null)
        {
            return;
        }

        if (WelfareShareController.Inst == null)
        {
            return;
        }
        // The row is refreshed, then the stage is read again to choose the action: Open, ToShare
        // and Done open the draw page, and ToGetReward claims the reward from the server.
        Refresh();
        ProtobufPacket._WelfareShareData.Stage curStage = WelfareShareData.Inst.GetItemStatus(m_id);
        if (curStage == ProtobufPacket._WelfareShareData.Stage.Open || curStage == ProtobufPacket._WelfareShareData.Stage.ToShare)
        {
            WelfareShareController.Inst.ShowDrawPage(m_id);
        }
        else if (curStage == ProtobufPacket._WelfareShareData.Stage.ToGetReward)
        {
            // 直接获取奖励
            WelfareShareData.Inst.CG_Notify(m_id, ProtobufPacket._WelfareShareData.Stage.ToGetReward);
        }
        else if (curStage == ProtobufPacket._WelfareShareData.Stage.Done)
        {
            WelfareShareController.Inst.ShowDrawPage(m_id);
        }
    }
    #endregion
}
