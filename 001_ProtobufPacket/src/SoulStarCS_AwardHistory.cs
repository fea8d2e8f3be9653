/*
 * One entry of the offline battle award history, showing the level's name, end time, win or loss
 * text and a drop preview. OnEnable gathers every DropPreviewItem under the grid and clears each
 * one. Init runs that step first if the list is still empty, then looks up the offline mode and
 * copy scene for the result's level. It fills the preview from the win or the fail drop.
 */
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using UnityEngine;
using Games.GlobeDefine;
using StarOnHook;

//*******************************************
//File:奖励记录
//Date:2016.3.14
//*******************************************


public class SoulStarCS_AwardHistory : MonoBehaviour
{
    public UILabel Name;
    public UILabel DTime;
    public UILabel IsWin;
    public GameObject AwardListGrid;
    private _DBSoulstarSceneCopyOfflineDefenceResult _result;
    List<DropPreviewItem> _awardPreviewList = new List<DropPreviewItem>();

    void OnEnable()
    {
        //保持格子数量一直
        AwardListGrid.GetComponentsInChildren<DropPreviewItem>(true, _awardPreviewList);
        foreach (var item in _awardPreviewList)
        {
            item.Refresh(-1, 0);
        }
    }
    public void Init(_DBSoulstarSceneCopyOfflineDefenceResult result, Tab_SoulStarCopyScene curTable)
    {
        // Init can run before the object has ever been enabled, so the preview items are gathered
        // here in that case.
        if (_awardPreviewList.Count <= 0)
        {
            OnEnable();
        }

        _result = result;
        // The result is stored before the null check, and a missing result or table hides the
        // entry.
        if (result == null || curTable == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);
        DTime.text = Games.Utils.GetChatTimeInfo(_result.time);//结束时间

        //关卡
        Tab_SoulStarCopySceneOfflineMode mode = TableManager.GetSoulStarCopySceneOfflineModeByID(_result.level, 0);
        // Without an offline mode row the method stops early, and the name, preview and win text
        // keep their earlier values.
        if (mode == null) { return; }

        //小关
        int index = curTable.GetCopyScenebyIndex(result.level);
        Tab_CopyScene copyScene = TableManager.GetCopySceneByID(index,0);
        if (copyScene != null)
        {
            Name.text = copyScene.CopySceneName;//小关名
        }

        // Starts with the fail text and fail drop; a win swaps both.
        int previewIndex = mode.DropPreviewFail;
        string txt = "#{5584}";
        if (_result.isWin)
        {
            txt = "#{5585}";
            previewIndex = mode.DropPreviewSucess;
        }
        
        StarOfflineTeampPeviewController.UpdatePreview(previewIndex, _awardPreviewList);

        //胜负
        IsWin.text = StrDictionary.GetClientDictionaryString(txt);//胜负   
    }
}
