/*
 * Drives one slot of the team panel by switching child nodes between three states: a member
 * (portrait, name, level, card painting, leader and kick markers), an empty invite state, or a
 * locked state. The slot index matters: index 0 gets the leader marker, and the same index picks
 * this slot's entry from the team's roleNums list. The stored member feeds the head menu and the
 * kick confirmation, and confirming a kick sends a kick packet for that member's guid.
 */
using System;
using System.Linq;
using UnityEngine;

using ProtobufPacket;
using Games.GlobeDefine;
using Games.Table;
using Games.RandomFlag;

public class TeamMemberItemLogic : MonoBehaviour
{
    public GameObject m_ValidNode;
    public GameObject m_MemberInfo;
    public GameObject m_EmptyNode;
    public GameObject m_InviteNode;
    public GameObject m_AutoTeamNode;
    public UISprite m_HeadIcon;
    public UITexture m_PersonalHead;
    public UILabel m_LevelLabel;
    public UILabel m_NameLabel;
    public GameObject m_KickNode;
    public GameObject m_LockNode;
    public UISprite m_HeadFrame;
    public PaintNormalizer m_CardPainting;
    public UILabel m_Invitelbl;
    public GameObject m_LeaderNode;//队长绿标
    ProtobufPacket._TEAMMEMBER m_TeamMemberInfo;
    public GameObject IsCross;
    public GameObject m_RoleNumRoot;
    public UILabel m_RoleNum;

    public void SetMember(_TEAMMEMBER member, int index)
    {
        if (null == member)
        {
            SetEmpty(index);
            return;
        }

        m_LeaderNode.SetActive(0 == index);

        // Kick buttons appear only when the local player is leader, and never on slot 0.
        if(null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.TeamData && GameManager.PlayerDataPool.TeamData.IsLeader())
        {
            m_KickNode.SetActive(0 != index);
        }
        else
        {
            m_KickNode.SetActive(false);
        }
        
        m_TeamMemberInfo = member;

        RefreshRoleNum(index);

        m_NameLabel.text = member.name;
        m_LevelLabel.text = member.level.ToString();
        
        // The card painting changes only when the model id maps to a skin row; otherwise the
        // previous painting stays.
        Tab_HeroSkinData data = TableManager.GetHeroSkinDataByID(member.model, 0);
        if (null != data)
        {
            m_CardPainting.Setup(data.CharModelId);
        }
        LoadTextureController.LoadTexture(member.head, LoadTextureController.BucketType.Head, m_PersonalHead, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, m_TeamMemberInfo.headframe);

        m_EmptyNode.SetActive(false);
        m_ValidNode.SetActive(true);
        m_MemberInfo.SetActive(true);
        m_LockNode.SetActive(false);
        // The cross marker is optional. It shows when Games.Utils.IsSameWorld reports that the
        // local user and this member are in different worlds, and stays hidden while no user is
        // logged in.
        if (IsCross != null)
            IsCross.SetActive(LoginData.user != null && !Games.Utils.IsSameWorld(LoginData.user.guid, m_TeamMemberInfo.guid));
    }

    /// <summary>
    /// Hides the count first, then shows roleNums[index] only when the list exists and the index is
    /// inside it. For example, with three counts, index 3 leaves the count hidden.
    /// </summary>
    void RefreshRoleNum(int index)
    {
        m_RoleNumRoot.SetActive(false);
        if(null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.TeamData && null != GameManager.PlayerDataPool.TeamData.TeamData.roleNums && GameManager.PlayerDataPool.TeamData.TeamData.roleNums.Count > 0 && index < GameManager.PlayerDataPool.TeamData.TeamData.roleNums.Count)
        {
            m_RoleNumRoot.SetActive(true);
            m_RoleNum.text = GameManager.PlayerDataPool.TeamData.TeamData.roleNums[index].ToString();
        }
    }

    public void SetInviteUIlbl(int index)
    {
         ProtobufPacket._TEAMINFO teamData = GameManager.PlayerDataPool.TeamData.TeamData;
        if (teamData == null)
        {
            return;
        }
        // Join limit types 3 and 4 share one text; every other type gets the default text.
        switch (teamData.JoinLimitType)
        {
            case 3:
            case 4:
                //3、匹配模式,有模式必组队
                m_Invitelbl.text = StrDictionary.GetDicByID(8779);//匹配模式，有模式必组队
                break;

            default:
                m_Invitelbl.text = StrDictionary.GetDicByID(5885);
                break;
        }

        RefreshRoleNum(index);
    }

    /// <summary>
    /// Locking shows the valid node with only the lock inside it. Unlocking shows the empty node
    /// and turns member info on under an inactive valid node.
    /// </summary>
    public void SetLock(bool bLock)
    {
        m_EmptyNode.SetActive(!bLock);
        m_ValidNode.SetActive(bLock);
        m_MemberInfo.SetActive(!bLock);
        m_LockNode.SetActive(bLock);
    }

    /// <summary>
    /// True only in the state that SetLock(true) produces, where the valid node and the lock node
    /// are both active.
    /// </summary>
    public bool IsLock()
    {
        return m_ValidNode.activeSelf && m_LockNode.activeSelf;
    }

    /// <summary>
    /// Hides the sprite icon whether or not the load succeeded. This is skipped if the component or
    /// its texture was already destroyed.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (null == m_PersonalHead)
        {
            return;
        }
        m_HeadIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// An empty slot shows the auto-team marker from the team's auto flag when team data exists.
    /// The member fields are left as they were.
    /// </summary>
    public void SetEmpty(int index)
    {
        m_EmptyNode.SetActive(true);
        m_ValidNode.SetActive(false);
        //set btn state
        if (null != GameManager.PlayerDataPool.TeamData)
        {
            m_AutoTeamNode.SetActive(GameManager.PlayerDataPool.TeamData.TeamData.auto);
        }

        RefreshRoleNum(index);
    }

    public void OnClickInviteBtn()
    {
        TeamHandler.ShowInviteWindow();
    }
    ProtobufPacket._MsdkPlatData GetMsdkPlatData()
    {
        if (m_TeamMemberInfo == null)
        {
            return null;
        }
        ProtobufPacket._MsdkPlatData data = new ProtobufPacket._MsdkPlatData();
        data.platId = m_TeamMemberInfo.platid;
        data.isTodayLoginFromGameCenter = m_TeamMemberInfo.TodayMSDKLoginPlat;
        data._qqSVipEndTime = m_TeamMemberInfo.QQSVipEndTime;

        return data;
    }
    public void OnClickHead()
    {
        if (m_TeamMemberInfo == null)
        {
            return;
        }
        HeadMenuController.Show(m_TeamMemberInfo.guid,
            m_TeamMemberInfo.name, m_TeamMemberInfo.head,
            m_TeamMemberInfo.level, m_TeamMemberInfo.headframe,
                m_TeamMemberInfo.guild, m_TeamMemberInfo.guildName, false, GetMsdkPlatData());
    }

    /// <summary>
    /// Does nothing when there is no member, no logged-in user, or when the member is the user.
    /// Otherwise it asks for confirmation first.
    /// </summary>
    public void OnClickKick()
    {
        if (m_TeamMemberInfo == null || LoginData.user == null || m_TeamMemberInfo.guid == LoginData.user.guid)
        {
            return;
        }

        MessageBoxController.OpenOKCancel(
            StrDictionary.GetDicByID(8775,
                this.name),//确认踢出队员吗？
            string.Empty,
            () =>
            {
                // The lambda reads m_TeamMemberInfo only when OK is pressed, so a SetMember call
                // made before then changes which guid gets kicked.
                CG_TEAM_OPT_PAK packet = new CG_TEAM_OPT_PAK();
                packet.data.guid = m_TeamMemberInfo.guid;
                packet.data.opt = CG_TEAM_OPT.TEAM_OPT.tot_kick;
                packet.SendPacket();
            }
            );
    }
}
