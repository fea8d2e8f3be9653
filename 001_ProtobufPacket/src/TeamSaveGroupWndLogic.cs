/*
 * Each time the window is enabled, it lists the player's group chats as TeamSaveGroupItemLogic
 * rows; it also lets the team create a new group chat from its members. Ins points at the live
 * window between Awake and OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Games.GlobeDefine;
using UnityEngine;
using ProtobufPacket;

public class TeamSaveGroupWndLogic : MonoBehaviour
{
    public UIGrid m_GroupGrid;
    public Transform m_GroupGridTrans;
    public GameObject m_EmptyNode;
    public GameObject m_SaveGroupItem;
    public static TeamSaveGroupWndLogic Ins;
    void Awake()
    {
        Ins = this;
    }
    void OnDestroy()
    {
        Ins = null;
    }
    void OnEnable()
    {
        InitGroup();
    }

    public void InitGroup()
    {
        if (GameManager.PlayerDataPool.GroupChats == null || GameManager.PlayerDataPool.GroupChats.groupChatList == null)
        {
            return;
        }
        int count = 0;

        // The grid is cleaned before it is rebuilt, so repeated enables don't stack rows. Rows are
        // named by a running counter.
        Games.Utils.CleanGrid(m_GroupGrid.gameObject);

        foreach (GroupChat info in GameManager.PlayerDataPool.GroupChats.groupChatList.Values)
        {
            if (info != null)
            {
                GameObject member = AssetManager.InstantiateObjToParent(m_SaveGroupItem.gameObject, m_GroupGridTrans, (count++).ToString());

                // A failed instantiation stops the build at this point, leaving the empty node and
                // the grid layout unchanged.
                if (member == null)
                {
                    return;
                }

                TeamSaveGroupItemLogic member_logic = member.GetComponent<TeamSaveGroupItemLogic>();

                if (null != member_logic)
                {
                    member_logic.SetData(info);
                }
            }
        }
        

        if (count == 0)
        {
            m_EmptyNode.SetActive(true);
        }
        else
        {
            m_EmptyNode.SetActive(false);
        }
        m_GroupGrid.repositionNow = true;
    }

    public void OnClickCreateNewChatGroupBtn()
    {
        Team team = GameManager.PlayerDataPool.TeamData;
        if (team == null)
        {
            return;
        }
        if (!team.IsHaveTeam())
        {
            return;
        }
        Int32 TeamCount = team.TeamData.member.Count;

        // Creating a group needs at least three members. Unlike the save-group path, the local
        // user is included in the guid list.
        if (TeamCount <= 2)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5672}"), false);
            return;
        }

        StringBuilder groupName = new StringBuilder();
        List<UInt64> guids = new List<UInt64>();
        for(Int32 i=0;i<TeamCount;++i)
        {
            if (team.TeamData.member[i] != null)
            {
                groupName.Append(team.TeamData.member[i].name);
                guids.Add(team.TeamData.member[i].guid);
                // Commas separate the names. The check uses the index, so a null last member
                // leaves a trailing comma.
                if (i != TeamCount - 1)
                {
                    groupName.Append(",");
                }
            }
        }
        CG_GROUP_CREATE_PAK packet = new CG_GROUP_CREATE_PAK();
        // Names longer than six characters are cut and marked. For example, "Ann,Bob,Cy" becomes
        // "Ann,Bo...".
        if (groupName.ToString().Length > 6)
            packet.data.GroupName = groupName.ToString().Substring(0, 6) + "...";
        else
            packet.data.GroupName = groupName.ToString();
        packet.data.MemberGuids.AddRange(guids);
        packet.SendPacket();

        GC_GROUP_JOIN_Handler.CreateFlag = true;
    }

    public void OnClose()
    {
    }
}
