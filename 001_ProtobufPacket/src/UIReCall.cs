/*
 * Runs the recall activity panel. Start registers the static instance, takes data from the
 * player's ReCallManager, fills both panels and the fixed texts, and stores the current server
 * time as the recall red-notice day. The left panel places progress-award milestones along a
 * slider by their required count. It also shows the recalled-user count, the invite-award button
 * and a drop preview. The right panel lists recallable friends through a ListWrapController. Award
 * clicks send CG_REGRESSION_AWARD_PAK and share callbacks send CG_RECALL_FRINED_PAK. Refresh
 * redraws both panels, and Update redraws the activity list every two seconds.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;

public class UIReCall : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Ins is null before Start runs and after the panel
    /// is destroyed.
    /// </summary>
    private static UIReCall _ins = null;
    public static UIReCall Ins
    {
        get { return _ins; }
    }

    public UILabel _activityTimeLabel;
    public UILabel _rightDescLabel;
    public UILabel _topDescLabel;
    public UILabel _middleDescLabel;

    /// <summary>
    /// These milestone arrays are indexed by the key of each recall-award table entry; an array too
    /// short for a key cuts that milestone's setup short.
    /// </summary>
    public GameObject[] _processAwardArray;
    public UISprite[] _processAwardSpriteArray;
    public UILabel[] _processAwardLabelArray;
    public Transform[] _processItem;
    public ListWrapController _listWrapCon;
    public GameObject _rightEmptyObj;
    public UISlider _middleProcess;

    public UILabel _bottonDescLabel;
    public UILabel _recallAwardCountLabel;
    public GameObject _getAwardBtn;
    public GameObject _unAwardBtn;

    /// <summary>
    /// Filled by InitDropPreview slot by slot, in preview order.
    /// </summary>
    public DropPreviewItem[] _dropArray;
    public GameObject[] _finishObj;
    public GameObject[] _getAward;
    public UIWidget _sliderWidget;
    private ReCallManager _recallMgr;
    /// <summary>
    /// Fetched once in Start; Refresh reuses this list rather than asking the manager again.
    /// </summary>
    private List<_AccountRole> _canRecallFriends;
    /// <summary>
    /// Process-award row used for the drop preview when no user is awaiting an award or no matching
    /// row is found.
    /// </summary>
    private const int _DefaultRecallProcessAward_ID = 1;
    /// <summary>
    /// The friend list is built with InitList on the first call, then only redrawn with
    /// UpdateAllItem.
    /// </summary>
    private bool _bInit;
    public ListWrapController _recallFriendCom;

    private float FIXED_UPDATE_TIME = 2f;  // 2 Second
    /// <summary>
    /// Starts equal to the interval, so the first Update redraws immediately.
    /// </summary>
    private float _pass_time = 2f;

    private void Start()
    {
        _ins = this;
        _recallMgr = GameManager.PlayerDataPool.m_ReCallMgr;
        // Without a manager nothing is filled, not even the fixed texts.
        if (_recallMgr == null)
        {
            return;
        }
        _canRecallFriends = _recallMgr.GetCanFriends();
        Refresh();
        InitString();
        PlayerPreferenceData.RecallRedNoticeDay = GameManager.ServerAnsiTime;
    }

    public void OnDestroy()
    {
        _ins = null;
    }

    public void UpdateRedPoint()
    {
        if (ActivityRootController.Instance != null && ActivityRootController.Instance.m_ItemListWrap != null)
        {
            ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
        }
    }

    public void InitString()
    {
        _activityTimeLabel.text = GetActivityTime();
        _rightDescLabel.text = StrDictionary.GetDicByID(10709);
        _topDescLabel.text = StrDictionary.GetDicByID(10722);
        _middleDescLabel.text = StrDictionary.GetDicByID(10721);
    }

    public void InitRightPanel()
    {
        if (_canRecallFriends == null)
        {
            return;
        }
        // An empty list shows the placeholder instead of the list.
        bool bEmpty = _canRecallFriends.Count <= 0;
        _rightEmptyObj.SetActive(bEmpty);
        _listWrapCon.gameObject.SetActive(!bEmpty);
        if (_bInit)
        {
            _listWrapCon.UpdateAllItem();
        }
        else
        {
            _listWrapCon.InitList(_canRecallFriends.Count, RefreshRightFriends, true);
        }
        _bInit = true;
    }

    public void RefreshRightFriends(GameObject item, int index)
    {
        if (_canRecallFriends == null)
        {
            return;
        }

        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= _canRecallFriends.Count)
        {
            return;
        }

        UIReCallFriend reCallFriend = item.GetComponent<UIReCallFriend>();
        if (reCallFriend == null)
        {
            return;
        }

        reCallFriend.Refresh(_canRecallFriends[index]);
    }

    public void OnProcessAwardClick(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        if (_recallMgr == null)
        {
            return;
        }
        int awardID = -1;
        // Slot objects are renamed to their award table Id in RefreshLeftPanel, so a name that
        // does not parse means the click is ignored.
        if (!int.TryParse(go.name, out awardID))
        {
            return;
        }
        Tab_RecallAward recallAward = TableManager.GetRecallAwardByID(awardID, 0);
        if (recallAward == null)
        {
            return;
        }
        _RegressionAward awardState = _recallMgr.GetRecallProcessAwardStateByTableID(recallAward.Id);
        if (awardState == null)
        {
            return;
        }
        switch (awardState.status)
        {
            // Received and not-yet-reachable awards both just show the tip for the first item of
            // their drop preview.
            case (int)ERecallProcessAwardState.RECEIVED:
                Tab_DropPreview previewTable = TableManager.GetDropPreviewByID(recallAward.DropPreviewID, 0);
                if (previewTable == null)
                {
                    break;
                }
                int showIndex = previewTable.GetDropPreviewbyIndex(0);
                if (showIndex == -1)
                {
                    break;
                }
                ItemTipsController.Show(showIndex, true);
                break;
            case (int)ERecallProcessAwardState.CAN_RECEIVE:
                // A request is sent only when the recalled-user count reaches the award's Number.
                // Example: Number 3 with 2 recalled users sends nothing.
                if (recallAward.Number <= _recallMgr.GetRecallUserDataCount())
                {
                    CG_REGRESSION_AWARD_PAK pak = new CG_REGRESSION_AWARD_PAK();
                    pak.data.AwardType = (int)ERecallReceiveAwardType.PROCESS;
                    pak.data.Parameter = recallAward.Id;
                    pak.SendPacket();
                }
                break;
            case (int)ERecallProcessAwardState.CAN_NOT_RECEIVE:
                Tab_DropPreview preview = TableManager.GetDropPreviewByID(recallAward.DropPreviewID, 0);
                if (preview == null)
                {
                    break;
                }
                int index = preview.GetDropPreviewbyIndex(0);
                if (index == -1)
                {
                    break;
                }
                ItemTipsController.Show(index, true);
                break;
            default:
                break;
        }
    }

    public void OnRecallAwardClick()
    {
        if (_recallMgr == null)
        {
            return;
        }
        // Claims the invite award for the user record currently in the AWARD state, identified by
        // its RecallGuid; with no such record nothing is sent.
        _RecallUser infoUser = _recallMgr.GetRecallUserDataByAwardState(ERecallUserAwardState.AWARD);
        if (infoUser != null)
        {
            CG_REGRESSION_AWARD_PAK pak = new CG_REGRESSION_AWARD_PAK();
            pak.data.AwardType = (int)ERecallReceiveAwardType.INVITE;
            pak.data.Guid = infoUser.RecallGuid;
            pak.SendPacket();
        }
    }

    private string GetActivityTime()
    {
        // Both config values are parsed into dates and passed as year, month and day pairs to
        // dictionary entry 10708.
        DateTime startDateTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallBeginTime);
        DateTime endDateTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_ReCallEndTime);
        return StrDictionary.GetDicByID(10708, startDateTime.Year, startDateTime.Month, startDateTime.Day, endDateTime.Year, endDateTime.Month, endDateTime.Day);
    }

    public void Refresh()
    {
        RefreshLeftPanel();
        InitRightPanel();
    }

    public void RefreshLeftPanel()
    {
        if (_recallMgr == null)
        {
            return;
        }
        foreach (var item in TableManager.GetRecallAward())
        {
            // Each table key is the milestone's slot index, and only the first row under that key
            // is used.
            Tab_RecallAward table = item.Value[0];
            if (table == null)
            {
                continue;
            }

            // Every step below bails out of this milestone when an array is too short or a slot is
            // empty, leaving its remaining widgets as they were.
            if (item.Key < 0 || item.Key >= _processAwardArray.Length)
            {
                continue;
            }
            GameObject go = _processAwardArray[item.Key];
            if (go == null)
            {
                continue;
            }
            go.SetActive(true);
            go.name = table.Id.ToString();

            if (item.Key < 0 || item.Key >= _processAwardSpriteArray.Length)
            {
                continue;
            }
            UISprite icon = _processAwardSpriteArray[item.Key];
            if (icon == null)
            {
                continue;
            }
            icon.spriteName = table.ImageName;

            if (item.Key < 0 || item.Key >= _processAwardLabelArray.Length)
            {
                continue;
            }
            UILabel count = _processAwardLabelArray[item.Key];
            if (count == null)
            {
                continue;
            }
            count.text = table.Number.ToString();

            _RegressionAward awardState = _recallMgr.GetRecallProcessAwardStateByTableID(table.Id);
            // With no state from the manager, the received and can-receive markers keep their
            // previous visibility.
            if (awardState != null)
            {
                if (item.Key < 0 || item.Key >= _finishObj.Length)
                {
                    continue;
                }
                GameObject icon_Got = _finishObj[item.Key];
                if (icon_Got != null)
                {
                    icon_Got.SetActive(awardState.status == (int)ERecallProcessAwardState.RECEIVED);
                }
                if (item.Key < 0 || item.Key >= _getAward.Length)
                {
                    continue;
                }
                GameObject icon_CanGet = _getAward[item.Key];
                if (icon_CanGet != null)
                {
                    icon_CanGet.SetActive(awardState.status == (int)ERecallProcessAwardState.CAN_RECEIVE);
                }
            }
            if (item.Key < 0 || item.Key >= _processItem.Length)
            {
                continue;
            }
            Transform process_transform = _processItem[item.Key];
            if (process_transform == null)
            {
                continue;
            }
            int awardMax = _recallMgr.GetRecallAwardMax();
            if (awardMax > 0)
            {
                // Places the milestone at the fraction of the slider width its Number represents.
                // Example: width 600, Number 5, maximum 20 gives x = 150.
                float pos_x = _sliderWidget.width * ((float)table.Number / (float)awardMax);
                process_transform.localPosition = new Vector3(pos_x, 0, 0);
            }
        }
        int recallUserCount = _recallMgr.GetRecallUserDataCount();
        if (_middleProcess != null && _recallMgr.GetRecallAwardMax() > 0)
        {
            // Progress is recalled users over the award maximum, e.g. 4 of 20 gives 0.2; the bar
            // is left alone when the maximum is zero or less.
            _middleProcess.value = (float)recallUserCount / (float)_recallMgr.GetRecallAwardMax();
        }
        if (_bottonDescLabel != null)
        {
            _bottonDescLabel.text = StrDictionary.GetDicByID(10720, recallUserCount);
        }
        if (_recallAwardCountLabel != null)
        {
            _recallAwardCountLabel.text = StrDictionary.GetDicByID(10835, _recallMgr.GetRecallUserDataAwardFinishCount(), _recallMgr.GetRecallProcessAwardMax());
        }
        _RecallUser infoUser = _recallMgr.GetRecallUserDataByAwardState(ERecallUserAwardState.AWARD);
        // Exactly one of the two buttons shows: the claim button only when a user awaits an award
        // and claimed awards are still below the maximum.
        _getAwardBtn.SetActive(infoUser != null && IsActivityAward());
        _unAwardBtn.SetActive(infoUser == null || !IsActivityAward());
        // The preview shows the process-award row matched to that user, or the default row when
        // there is no user or no match.
        if (infoUser != null)
        {
            Tab_RecallProcessAward recallProcessAward = _recallMgr.GetRecallProcessAwardTable(infoUser);
            if (recallProcessAward != null)
            {
                InitDropPreview(recallProcessAward.Id);
            }
            else
            {
                InitDropPreview(_DefaultRecallProcessAward_ID);
            }
        }
        else
        {
            InitDropPreview(_DefaultRecallProcessAward_ID);
        }

        // The recalled-user list length comes from RecallUserData.Data; without data the list is
        // initialised empty.
        if (_recallMgr.RecallUserData != null && _recallMgr.RecallUserData.Data != null)
        {
            _recallFriendCom.InitList(_recallMgr.RecallUserData.Data.Count, RefreshRecallFriend, false);
        }
        else
        {
            _recallFriendCom.InitList(0, RefreshRecallFriend, false);
        }
    }

    public void InitDropPreview(int tableID)
    {
        Tab_RecallProcessAward recallProcessAward = TableManager.GetRecallProcessAwardByID(tableID, 0);
        if (recallProcessAward != null)
        {
            Tab_DropPreview preview = TableManager.GetDropPreviewByID(recallProcessAward.DropPreviewID, 0);
            if (preview == null)
            {
                return;
            }
            // Runs to the smaller of the item and quantity counts. Item -1 hides its slot, and
            // slots past the loop keep their earlier content. An unknown table id changes nothing.
            for (int i = 0; i < preview.getDropPreviewNumCount() && i < preview.getDropPreviewCount(); i++)
            {
                int itemID = preview.GetDropPreviewbyIndex(i);
                int itemNum = preview.GetDropPreviewNumbyIndex(i);
                if (i < 0 || i >= _dropArray.Length)
                {
                    continue;
                }
                DropPreviewItem recallDrop = _dropArray[i];
                if (recallDrop == null)
                {
                    continue;
                }
                else
                {
                    if (itemID == -1)
                    {
                        recallDrop.SetActive(false);
                    }
                    else
                    {
                        recallDrop.SetActive(true);
                        recallDrop.Refresh(itemID, itemNum);
                    }
                }
            }

        }
    }

    /// <summary>
    /// Row callback for the recalled-user list; an index outside Data or a null record leaves the
    /// row unchanged.
    /// </summary>
    public void RefreshRecallFriend(GameObject go, int index)
    {
        if (_recallMgr.RecallUserData == null)
        {
            return;
        }
        if (_recallMgr.RecallUserData.Data == null)
        {
            return;
        }
        if (go == null)
        {
            return;
        }
        if (index < 0 || index >= _recallMgr.RecallUserData.Data.Count)
        {
            return;
        }
        _RecallUser userInfo = _recallMgr.RecallUserData.Data[index];
        if (userInfo == null)
        {
            return;
        }
        UIReCallUserData uiData = go.GetComponent<UIReCallUserData>();
        if (uiData != null)
        {
            uiData.Refresh(userInfo);
        }
    }

    void Update()
    {
        // Accumulates frame time and redraws the activity list's red points once two seconds have
        // passed, then restarts the count.
        _pass_time += Time.deltaTime;
        if (_pass_time >=FIXED_UPDATE_TIME)
        {
            UpdateRedPoint();
            _pass_time = 0;
        }
    }

    public void RecallShareSucceed(Msdk.ShareRet ret)
    {        
        if (ret == null)
        {
            return;
        }
        // On QQ the friend guid comes from the share's extInfo; an empty or unparseable value
        // sends nothing.
        if (ret.platform == (int)Msdk.MsdkShareRetPlat.eSharePlat_QQ)
        {
            LogModule.DebugLog(string.Format("UIRecall Share Succeed [ {0} ]  platform(QQ)", ret.extInfo),true);
            if (string.IsNullOrEmpty(ret.extInfo))
            {
                LogModule.DebugLog(string.Format("UIRecall extInfo [ {0} ]", ret.extInfo), true); 
                return;
            }
            ulong guidValue = ulong.MaxValue;
            if (ulong.TryParse(ret.extInfo, out guidValue))
            {
                CG_RECALL_FRINED_PAK pak = new CG_RECALL_FRINED_PAK();
                pak.data.friend = new _RecallFriend();
                pak.data.friend.guid = guidValue;
                pak.SendPacket();
                LogModule.DebugLog(string.Format("UIRecall CG_RECALL_FRIEND Succeed  GUID: [ {0} ]", guidValue), true);
            }
        }
        else if (ret.platform == (int)Msdk.MsdkShareRetPlat.eSharePlat_WechatMoments)
        {
            // On WeChat Moments the guid comes from ReCallManager.WxCurShareGuid, which is cleared
            // only after it parses and the packet is sent; other platforms are ignored.
            LogModule.DebugLog(string.Format("UIRecall Share Succeed [ {0} ]   platform(WeChat) ", ReCallManager.WxCurShareGuid), true);
            if (string.IsNullOrEmpty(ReCallManager.WxCurShareGuid))
            {
                LogModule.DebugLog(string.Format("UIRecall extInfo [ {0} ]", ReCallManager.WxCurShareGuid), true);
                return;
            }
            ulong guidValue = ulong.MaxValue;
            if (ulong.TryParse(ReCallManager.WxCurShareGuid, out guidValue))
            {
                CG_RECALL_FRINED_PAK pak = new CG_RECALL_FRINED_PAK();
                pak.data.friend = new _RecallFriend();
                pak.data.friend.guid = guidValue;
                pak.SendPacket();
                LogModule.DebugLog(string.Format("UIRecall CG_RECALL_FRIEND Succeed  GUID: [ {0} ]", guidValue), true);
                ReCallManager.WxCurShareGuid = string.Empty;
            }
        }
    }
    private bool IsActivityAward()
    {
        if(_recallMgr == null)
        {
            return false;
        }
        // True while claimed invite awards are below the maximum. Example: 2 of 3 gives true, 3 of
        // 3 gives false.
        return _recallMgr.GetRecallUserDataAwardFinishCount() < _recallMgr.GetRecallProcessAwardMax();
    }
}
