/*
 * Shows the player's team in a fixed row of member slots, or a no-team panel when the player is
 * not in one. Refresh runs on every enable and can be called through Ins while the list is
 * enabled. It also updates the quest ball window's team label when that window exists.
 */
using UnityEngine;
using System;
using ProtobufPacket;

/// <summary>
/// 队伍列表
/// </summary>
public class TeamBriefList : MonoBehaviour
{
    public static TeamBriefList Ins;

    public GameObject HaveTeamNode;
    public GameObject NoHaveTeamNode;

    public TeamBriefMember[] BriefMembers;

    void OnEnable()
    {
        Ins = this;
        Refresh();
    }
    void OnDisable()
    {
        Ins = null;
    }

    public void Refresh()
    {
        if (null != QuestBallWindow.Instance)
        {
            QuestBallWindow.Instance.UpdateTeamLabel();
        }

        HaveTeamNode.SetActive(TeamHandler.IsHaveTeam());
        // The two nodes stay mutually exclusive because one is derived from the other.
        NoHaveTeamNode.SetActive(!HaveTeamNode.activeSelf);

        if (HaveTeamNode.activeSelf)
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null)
                return;
            _TEAMINFO teamInfo = GameManager.PlayerDataPool.TeamData.TeamData;
            if (teamInfo == null || teamInfo.member == null)
                return;

            // 刷新全部队员信息
            for (int i = 0; i < BriefMembers.Length; i++)
            {
                TeamBriefMember member = BriefMembers[i];
                if (member == null)
                    continue;

                _TEAMMEMBER memberInfo = null;
                // Slots past the member count get null, which shows them as empty.
                if (i < teamInfo.member.Count)
                    memberInfo = teamInfo.member[i];
                // The first member in the team data is shown as the leader.
                bool isTeamLeader = (i == 0);
                member.Init(memberInfo,isTeamLeader);
            }

            UIScrollView scrollView = HaveTeamNode.GetComponentInChildren<UIScrollView>(true);
            if (scrollView != null)
                scrollView.ResetPosition();
        }
    }

    public void OnClickCreate()
    {
        UIManager.ShowUI(UIInfo.TeamUniteEntryCreatTeamRoot);
    }

    public void OnClickTeam()
    {
        UIManager.ShowUI(UIInfo.TeamUniteEntryRoot, null, null, UIStack.StackType.PushAndPop);
    }

}
