/*
 * Shows one saved group chat in the team's save-group list and, when clicked, adds the current
 * teammates to it. The click collects the guids of members other than the local user who are not
 * already in the group, and sends them with the group's guid in a join packet. Instead, it shows a
 * notice when the team has only one member or when no one is left to add.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games.GlobeDefine;

public class TeamSaveGroupItemLogic : MonoBehaviour 
{
    public UILabel m_GroupName;
    public UISprite m_Icon;
    public UITexture m_Texture;
    private GroupChat m_GroupInfo;

    /// <summary>
    /// Null is ignored, so the row keeps its earlier group.
    /// </summary>
    public void SetData(GroupChat group)
    {
        if (group == null)
        {
            return;
        }

        m_GroupInfo = group;

        m_GroupName.text = m_GroupInfo.name;

        LoadTextureController.LoadTexture(group.icon, LoadTextureController.BucketType.Head, this.m_Texture, this.m_Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    /// <summary>
    /// Hides the sprite icon whatever the load result, unless the component or its texture has
    /// already been destroyed.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (this.m_Texture == null)
        {
            return;
        }
        this.m_Icon.gameObject.SetActive(false);
    }

    public void OnClickSaveGroup()
    {
        if (m_GroupInfo == null || LoginData.user == null)
        {
            return;
        }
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

        if (TeamCount <= 1)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5734}"), false);
            return;
        }

        List<UInt64> guids = new List<UInt64>();
        // For example, with a team of the local user, B and C, where B is already in the group,
        // only C's guid is sent.
        for (Int32 i = 0; i < TeamCount; ++i)
        {
            if (team.TeamData.member[i] != null)
            {
                if (team.TeamData.member[i].guid != LoginData.user.guid)
                {
                    if (!m_GroupInfo.IsIn(team.TeamData.member[i].guid))
                    {
                        guids.Add(team.TeamData.member[i].guid);
                    }
                }                    
            }
        }
        
        if (guids.Count <= 0)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5734}"), false);
            return;
        }

        CG_GROUP_JOIN_PAK packet = new CG_GROUP_JOIN_PAK();
        packet.data.GroupGuid = m_GroupInfo.guid;
        packet.data.MemberGuids.AddRange(guids);
        packet.SendPacket();
    }
}
