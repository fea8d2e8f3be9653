/*
 * Offers only group chats as team-invite targets. InitShowList fills the inherited m_GroupChatList
 * with each non-null group chat that TeamData.IsCanInvaite accepts for the current copy scene.
 * OnInvited handles only Group items, with the same membership, cooldown and invitability steps as
 * the friend list, and sends a group invite.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;

public class TeamGroupInviteLogic : GroupBaseInviteLogic
{
    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(5888);
        }
    }

    public override int InitShowList()
    {
        // RefreshList runs before the null checks, so it runs even when 0 is returned.
        RefreshList();
        if (GameManager.PlayerDataPool.GroupChats == null || GameManager.PlayerDataPool.GroupChats.groupChatList == null)
        {
            return 0;
        }

        m_GroupChatList.Clear();
        foreach (KeyValuePair<ulong, GroupChat> pair in GameManager.PlayerDataPool.GroupChats.groupChatList)
        {
            if (null == pair.Value)
            {
                continue;
            }

            if (GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, pair.Value.guid))
            {
                m_GroupChatList.Add(pair.Value);
            }
        }
        return m_GroupChatList.Count;
    }
    
    public override bool OnInvited(InviteItem item, object userData)
    {
        if (null == item)
        {
            return false;
        }

        InviteItem iteml = item.GetComponent<InviteItem>();
        if (null == iteml)
        {
            return false;
        }
        // Non-group items return false without any notice.
        if (iteml.InviteItemType != InviteItem.ItemType.Group)
        {
            return false;
        }
        ulong target_guid = iteml.CurGuid;

        if (GameManager.PlayerDataPool.TeamData.IsMember(target_guid))
        {
            Utils.CenterNotice((int)ClientNoticeType.tot_gn_double_invite_notice, false);
            return true;
        }

        // The 1.005-second cooldown is set before the invitability check, so a refused group
        // invite still blocks another click until the cooldown ends.
        if (GameManager.CDManager.GetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE))
        {
            Utils.CenterNotice((int)ClientNoticeType.tot_gn_interval_too_short, false);
            return true;
        }
        
        // 有时差
        GameManager.CDManager.SetCoolDown(GlobeDefine.COOLDOWN_TYPE.INVITE_FRIEND_COPY_SCENE, 1.005f);
        if (!GameManager.PlayerDataPool.TeamData.IsCanInvaite(TeamController.CopySceneId, target_guid,true))
        {
            return true;
        }

        // ulong.MaxValue in the player slot means no single player is targeted; the group guid
        // goes in the second slot.
        if (TeamHandler.ReqInviteTeam(ulong.MaxValue, target_guid, TeamController.CopySceneId))
        {
            Utils.CenterNotice(7525, false);
            item.SetInviteActive(false);
            RefreshList();
            return true;
        }
        return false;
    }

    public override bool CanInviteAgain()
    {
        return true;
    }

}
