/*
 * Supplies the list and the action for inviting friends into a chat. In a group chat it lists
 * friends not yet in the group and sends a join request. In a one-to-one chat it lists friends
 * other than the partner and asks the server to create a group with the partner and the invitee.
 * The chat comes from SocialController's current chat history and friends from the player data
 * pool; if either is missing, the list is empty or the invite returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Games.LogicObj;
using UnityEngine;

public class FriendInvitation2GroupLogic : FriendBaseInviteLogic
{
    public static FriendInvitation2GroupLogic Ins;

    void Awake()
    {
        Ins = this;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public override string TitleString
    {
        get
        {
            return StrDictionary.GetDicByID(7481);
        }
    }

    /// <summary>
    /// Rebuilds m_ShowListFriends on every call and returns its size. The list is cleared before
    /// the null checks, so a failed check leaves it empty and returns 0.
    /// </summary>
    public override int InitShowList()
    {
        m_ShowListFriends.Clear();
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null  || GameManager.PlayerDataPool.GroupChats == null)
        {
            return 0;
        }

        if (SocialController.Instance() == null || SocialController.Instance().CurChatHistory == null)
        {
            return 0;
        }
        if (SocialController.Instance().CurChatHistory.IsGroup())
        {
            GroupChat group = GameManager.PlayerDataPool.GroupChats.Get(SocialController.Instance().CurChatHistory.m_TargetGuid);
            if (group == null)
            {
                return 0;
            }

            // Member guids go into a set so that checking each friend below is a hash lookup
            // rather than a scan of the member list.
            HashSet<ulong> inGroupSet = new HashSet<ulong>(); 
            foreach (Relation relation in group.members)
            {
                if(relation == null)
                {
                    continue;
                }

                inGroupSet.Add(relation.Guid);
            }
           
            foreach (Relation relation in GameManager.PlayerDataPool.Friends.SortedList)
            {
                //剔除群中人
                if (relation == null || inGroupSet.Contains(relation.Guid))
                {
                    continue;
                }

                m_ShowListFriends.Add(relation);
            }
        }
        else
        {
            foreach (Relation relation in GameManager.PlayerDataPool.Friends.SortedList)
            {
                //剔除好友本身
                if (relation == null || SocialController.Instance().CurChatHistory.m_TargetGuid == relation.m_Guid)
                {
                    continue;
                }

                m_ShowListFriends.Add(relation);
            }
        }
        return m_ShowListFriends.Count;
    }

    public override bool OnInvited(InviteItem item, object userData) 
    {
        if (null == item)
        {
            return false;
        }
        // The item must carry an InviteItem component; the guid to invite is read from it.
        InviteItem cacheItem = item.GetComponent<InviteItem>();
        if (cacheItem == null)
        {
            return false;
        }

        if (SocialController.Instance() == null || SocialController.Instance().CurChatHistory == null)
        {
            return false;
        }

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
        {
            return false;
        }

        
        if (SocialController.Instance().CurChatHistory.IsGroup())
        {
            // Sends a join request listing only the invitee, and returns true once the packet is
            // sent without waiting for a reply.
            CG_GROUP_JOIN_PAK packet = new CG_GROUP_JOIN_PAK();

            packet.data.GroupGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
            packet.data.MemberGuids.Add(cacheItem.CurGuid);

            packet.SendPacket();
            return true;
        }
        else if (SocialController.Instance().CurChatHistory.IsPersonal())
        {
            //临时群聊
            HashSet<UInt64> tempMemberGuid = new HashSet<ulong>();

            //好友
            tempMemberGuid.Add(SocialController.Instance().CurChatHistory.m_TargetGuid);
            //邀请玩家
            tempMemberGuid.Add(cacheItem.CurGuid);

            //临时群名称
            System.Text.StringBuilder sbTempName = new System.Text.StringBuilder();
            // The name starts with the player's own name, followed by the names of set members
            // found in the friend list. A comma goes before each such name except the one for the
            // guid enumerated last, and guids missing from the friend list add nothing.
            sbTempName.Append(GameManager.PlayerDataPool.Name);

            int aidx = 0;

            foreach (ulong guid in tempMemberGuid)
            {
                ++aidx;

                if (GameManager.PlayerDataPool.Friends.RelationDataList.ContainsKey(guid))
                {
                    if (tempMemberGuid.Count != aidx)
                    {
                        sbTempName.Append(",");
                    }
                    sbTempName.Append(GameManager.PlayerDataPool.Friends.RelationDataList[guid].Name);
                }
            }

            // aidx ends up equal to the set size. When the invitee is the chat partner, the set
            // drops the duplicate, so aidx is 1, no group is created and the method returns false.
            if (aidx > 1)
            {
                CG_GROUP_CREATE_PAK pak = new CG_GROUP_CREATE_PAK();

                // Example: "Player,Bob" is 10 characters long, so the group name becomes
                // "Player...", the first six characters plus an ellipsis.
                if (sbTempName.ToString().Length > 6)
                {
                    pak.data.GroupName = sbTempName.ToString().Substring(0, 6) + "...";
                }
                else
                {
                    pak.data.GroupName = sbTempName.ToString();
                }

                pak.data.MemberGuids.AddRange(tempMemberGuid);

                pak.SendPacket();
                // Raised only after a create request has actually been sent.
                GC_GROUP_JOIN_Handler.CreateFlag = true;
                return true;
            }
        }
        else
        {
            LogModule.ErrorLog("curChatHistory  type error!");
        }

        return false;
    }

    /// <summary>
    /// Returning true makes _OnInvited skip both the duplicate check and recording in SelectGuids,
    /// so the same friend can be invited any number of times.
    /// </summary>
    public override bool CanInviteAgain()
    {
        return true;
    }

    public override void _OnInvited(InviteItem item, object userData)
    {
        if (null == item || null == SelectGuids)
        {
            return;
        }

        //不可邀请战斗机器人
        if (item.InviteItemType == InviteItem.ItemType.Robot && item.CurGuid == UInt64.MaxValue)
        {
            return;
        }
        //可以重复邀请，或者自己是没有邀请的就可以添加
        if (!CanInviteAgain() && SelectGuids.Contains(item.CurGuid))
        {
            return;
        }

        // OnInvited runs first; the guid is recorded only if that succeeded and repeat invites are
        // disallowed.
        if (OnInvited(item, userData) && !CanInviteAgain())
        {
            SelectGuids.Add(item.CurGuid);
        }
    }
}
