using UnityEngine;
using System;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mode;
using Games.Events;
using Games.Scenario;
using Games.Item;
using Games.Table;
using Games.Team;
using Games.Protocol;
using UnityEngine.UI;

public class OfflineMissionItem : MonoBehaviour
{
    public GameObject CanAcceptNode;    
    public UILabel NameLabel;
    public UILabel NeedNum;
    public UILabel NeedStamin;
    public UILabel NeedTime;
    public UISprite Bg;
    public GameObject NewTag;
    public GameObject KeyWordRoot;
    private UILabel[] KeyWord;

    public GameObject OngoingNode;
    public UILabel NextRefreshTime;

    public GameObject CompleteNode;
    public GameObject PerfectComplete;
    public GameObject Complete;

    public GameObject EmptyNode;


    
    public Tab_OfflineMissions Tab;
    private int Index;
    private _DBOffLineMission _mission;
    /// <summary>
    /// Starts above 1 so the first Update runs the countdown immediately.
    /// </summary>
    private float _updateTime = 2f;

    /// <summary>
    /// Shows one slot of an offline mission list. Init resets every state node and turns exactly
    /// one back on: empty when there is no mission or table row, can-accept when acceptTime is not
    /// positive, complete once NeedTime hours have passed, ongoing otherwise. It also fills the
    /// name, requirements and keyword labels. A click opens the team window, sends GET_REWARD or
    /// opens OfflineMissionCheckWindow, handing the slot index over through static fields. While
    /// ongoing, Update counts down once a second and asks OfflineMissionRoot to refresh when time
    /// runs out.
    /// </summary>
    public void Init(_DBOffLineMission mission, int index)
    {
        ResetNode();
        Index = index;
        _mission = mission;
        if (_mission == null)
        {
            EmptyNode.SetActive(true);
            return;
        }
        Tab = TableManager.GetOfflineMissionsByID(mission.id, 0);
        if(Tab == null)
        {
            EmptyNode.SetActive(true);
            return;
        }
        NewTag.SetActive(_mission.isNew);
        Bg.spriteName = Tab.RareIcon;
        
        //状态
        if (_mission.acceptTime > 0)
        {
            //时间到了 检查完成
            if(Utils.GetCalibratedLoacalTimeStamp() - _mission.acceptTime > Tab.NeedTime * 60 * 60)
            {
                // PerfectComplete follows ret, and Complete shows whenever PerfectComplete does
                // not.
                CompleteNode.SetActive(true);
                PerfectComplete.SetActive(_mission.ret);
                Complete.SetActive(!PerfectComplete.activeSelf);
            }
            else
            {
                OngoingNode.SetActive(true);
            }
        }
        else
        {
            CanAcceptNode.SetActive(true);
        }
        // All collected keyword labels are hidden first; the loop below shows only those whose
        // table keyword is non-empty.
        KeyWord = KeyWordRoot.GetComponentsInChildren<UILabel>();
        foreach (var item in KeyWord)
        {
            if (item == null)
                continue;
            item.gameObject.SetActive(false);
        }
        //设置基础信息
        NameLabel.text = Tab.MissName;
        // StrDictionary entries format the table numbers into display text.
        NeedNum.text = StrDictionary.GetDicByID(9474, Tab.MaxBattleNum.ToString());
        NeedTime.text = StrDictionary.GetDicByID(9475, Tab.NeedTime.ToString());
        NeedStamin.text = StrDictionary.GetDicByID(9476, Tab.NeedStamin.ToString());
        for (int i = 0; i < KeyWord.Length; i++)
        {
            UILabel Item = KeyWord[i];
            if (Item == null)
            {
                continue;
            }
            Item.text = Tab.GetKeyContentbyIndex(i);
            Item.gameObject.SetActive(!string.IsNullOrEmpty(Item.text));
        }
    }
    public void ResetNode()
    {
        NameLabel.text = string.Empty;
        CanAcceptNode.SetActive(false);
        OngoingNode.SetActive(false);
        CompleteNode.SetActive(false);
        EmptyNode.SetActive(false);
    }
	//所有任务都点击
    public void OnClickItem()
    {
        // Empty slots ignore clicks.
        if (EmptyNode.activeSelf)
            return;
        if(CanAcceptNode.activeSelf)
        {
            OfflineMissionTeamWindow.Index = Index;
            OfflineMissionTeamWindow.TabOfflineMissions = Tab;
            UIManager.ShowUI(UIInfo.OfflineMissionTeamWindow);
        }
        else
        {
            if (_mission == null)
                return;
            // Same elapsed-time test as Init, so a mission that finished after the last Init
            // claims its reward directly.
            if (Utils.GetCalibratedLoacalTimeStamp() - _mission.acceptTime > Tab.NeedTime * 60 * 60)
            {
                CG_OFFLINEMISSION_PAK packet = new CG_OFFLINEMISSION_PAK();
                packet.data.opType = OM_OP_TYPE.GET_REWARD;
                packet.data.index = Index;
                packet.SendPacket();
            }
            else
            {
                OfflineMissionCheckWindow.Index = Index;
                OfflineMissionCheckWindow.Mission = _mission;
                UIManager.ShowUI(UIInfo.OfflineMissionCheckWindow);
            }
        }
    }
    void Update()
    {
        _updateTime += Time.deltaTime;
        if (_updateTime >= 1)
        {
            UpdateTime();
            _updateTime = 0;
        }
    }
    private void UpdateTime()
    {
        // Only ongoing slots count down.
        if (!OngoingNode.activeSelf || _mission == null || null == Tab)
            return;
        // Seconds left are acceptTime plus NeedTime hours minus now, the same formula as in
        // OfflineMissionCheckWindow.
        Int64 NextRefreshSeconds = _mission.acceptTime - (Utils.GetCalibratedLoacalTimeStamp() - Tab.NeedTime * 60 * 60);
        if (0 >= NextRefreshSeconds)
        {
            NextRefreshSeconds = 0;            
            //刷新可领取
            if(OfflineMissionRoot.Ins != null)
            {
                OfflineMissionRoot.Ins.RefreshInfo();
            }
            
            return;
        }
        int hour = 0;
        int minute = 0;
        int second = 0;
        // The seconds value is cast to int before being split into hours, minutes and seconds.
        Utils.GetDurationHourFromSec((int)NextRefreshSeconds, ref hour, ref minute, ref second);
        NextRefreshTime.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
    }
}
