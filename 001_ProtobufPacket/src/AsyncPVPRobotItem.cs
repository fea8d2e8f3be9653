/*
 * A row of the robot award preview list. Refresh fills the drop-preview widgets, binds each click
 * listener to its slot's item id, sets the head icon and the rank and section text, and stores the
 * award row. Update calls FixedRefreshUI once _passTime reaches FIXED_REFRESH_TIME. FixedRefreshUI
 * works only while the controller's preview window is open and rewrites the state and cool-time
 * labels from the state of the robot whose index equals the award row's Id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.WorldMap;
using System.Linq;
using Games.Events;


public class AsyncPVPRobotItem : MonoBehaviour 
{
    public List<DropPreviewItem> _previewItem;
    public List<UIEventListener> _eventCom;
    public UISprite _headIcon;
    public UILabel _desc;

    public UILabel _coolTimeLabel;
    public UILabel _stateLabel;

    public GameObject _notOpenBg;

    private Games.Table.Tab_AsyncPVPRobotAward _awardTab;

    private const float FIXED_REFRESH_TIME = 1.0f;
    private AsyncPVPRobotData _asyncPVPRobotData;
    /// <summary>
    /// Starts at the threshold, so the first Update already refreshes the labels.
    /// </summary>
    private float _passTime = FIXED_REFRESH_TIME;

	void Start () 
    {
        _asyncPVPRobotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
	}
	
    /// <summary>
    /// 刷新
    /// </summary>
    /// <param name="parent">父对象</param>
    /// <param name="tab">奖励数据ID</param>
    public void Refresh(AsyncPVPRobotController parent, Games.Table.Tab_AsyncPVPRobotAward tab)
    {
        // Any early return leaves the row's active state and its previous contents unchanged; the
        // row is activated only after the preview data is found.
        if (parent == null)
        {
            return;
        }
        if (tab == null)
        {
            return;
        }
        Games.Table.Tab_DropPreview dropPreviewTab = Games.Table.TableManager.GetDropPreviewByID(tab.DropPreviewId, 0);
        if (dropPreviewTab == null)
        {
            return;
        }
        for (int i = 0; i < _previewItem.Count; i++)
        {
            DropPreviewItem item = _previewItem[i];
            if (item == null)
            {
                continue;
            }
            int itemId = dropPreviewTab.GetDropPreviewbyIndex(i);
            int itemCount = dropPreviewTab.GetDropPreviewNumbyIndex(i);
            item.Refresh(itemId, itemCount);
            // Slots beyond the listener list still show their item but get no click handler.
            if (i >= _eventCom.Count)
            {
                continue;
            }
            UIEventListener eventDele = _eventCom[i];
            if (eventDele != null)
            {
                // itemId is declared inside the loop, so each closure keeps its own slot's id.
                // Assigning with = replaces the earlier handler, so refreshing again does not
                // stack clicks.
                eventDele.onClick = delegate(GameObject obj)
                {
                    parent.ItemOnClick(itemId);
                };
            }
        }

        this.gameObject.SetActive(true);
        if (_headIcon != null)
        {
            AssetManager.SetSprite(_headIcon, tab.HeadAtlas, tab.HeadIcon);
        }
        if (_desc != null)
        {
            _desc.text = string.Format("{0}\n{1}", tab.RankDes, tab.SectionDes);
        }
        _awardTab = tab;
    }

    void Update()
    {
        _passTime += Time.deltaTime;
        if (_passTime < FIXED_REFRESH_TIME)
        {
            return;
        }
        FixedRefreshUI();
    }

    private void FixedRefreshUI()
    {
        if (AsyncPVPRobotController.Ins == null)
        {
            return;
        }
        if (!AsyncPVPRobotController.Ins.IsPreViewShow())
        {
            return;
        }

        if (_awardTab == null)
        {
            return;
        }

        if (_asyncPVPRobotData == null)
        {
            _asyncPVPRobotData = GameManager.PlayerDataPool.m_AsyncPVPRobot;
        }

        if (_asyncPVPRobotData == null)
        {
            return;
        }

        // The award row's Id is used as the robot index, so award rows and robots must share
        // numbering.
        var state = _asyncPVPRobotData.GetNPCState(_awardTab.Id);
        string descStr = string.Empty;
        string coolTimeStr = string.Empty;
        // 未开放
        if (state == ASYNC_PVP_ROBOT_NPC_STATE.NOTOPEN)
        {
            coolTimeStr = _asyncPVPRobotData.GetNPCMaxCoolingTime(_awardTab.Id);
            descStr = StrDictionary.GetDicByID(9723, _asyncPVPRobotData.GetNpcOpenLevel(_awardTab.Id));
            _notOpenBg.SetActive(true);
        }
        // 冷却中
        else if (state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING)
        {
            coolTimeStr = _asyncPVPRobotData.GetTimeToString(_awardTab.Id);
            descStr = StrDictionary.GetDicByID(9721);
            _notOpenBg.SetActive(false);
        }
        // 可打击
        else if (state == ASYNC_PVP_ROBOT_NPC_STATE.Open)
        {
            descStr = StrDictionary.GetDicByID(9722);
            coolTimeStr = StrDictionary.GetDicByID(9724);
            _notOpenBg.SetActive(false);
        }
        // If the state matches none of the three branches, both labels are cleared and _notOpenBg
        // keeps its last state.
        _stateLabel.text = descStr;
        _coolTimeLabel.text = coolTimeStr;
    }
}
