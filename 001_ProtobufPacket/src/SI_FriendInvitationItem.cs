/*
 * Builds the list of friends who can be invited to the current chat and sends the matching group
 * request. OpenType is static and is read in Awake, so it must be set before the window is
 * created. Rows are bound through OnUpdateInvitationItem, and they report checks back through
 * AddInvite and RemoveInvite into guids. OnClickConfirm then either adds those friends to an
 * existing group or creates a new group from a one-to-one chat.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// 邀请好友界面
/// </summary>
public class SI_FriendInvitationItem : MonoBehaviour
{
    public UILabel onlineNum;
    public ListWrapController onlineListWrap;

    public static EOpenType OpenType;

    /// <summary>
    /// The friends ticked so far. It also sets each row's checked state when the row is rebound.
    /// </summary>
    HashSet<ulong> guids = new HashSet<ulong>();
    List<Relation> relations = new List<Relation>();

    static SI_FriendInvitationItem m_Instance = null;

    static public SI_FriendInvitationItem Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        Init();
    }
    private void Init()
    {
        switch (OpenType)
        {
            case SI_FriendInvitationItem.EOpenType.TypeOpenBySocial:
                InitSocial();
                break;

            case SI_FriendInvitationItem.EOpenType.TypeOpenByTeam:
                InitTeam();
                break;

            default:
                LogModule.ErrorLog("SI_FriendInvitationItem  found not handle  Open type!");
                break;
        }
    }

    private void OnUpdateInvitationItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= relations.Count)
        {
            return;
        }

        SI_InviteFriendItem face = item.GetComponent<SI_InviteFriendItem>();
        if (face == null)
        {
            return;
        }

        Relation relation = relations[index];
        face.Init(relation, guids.Contains(relation.Guid));
    }

    private void InitSocial()
    {
        relations.Clear();
        // Resets the list to empty first, so any early return below leaves zero rows and not stale
        // ones.
        onlineListWrap.InitList(relations.Count, OnUpdateInvitationItem);

        if (null == GameManager.PlayerDataPool ||
            GameManager.PlayerDataPool.Friends == null ||
            GameManager.PlayerDataPool.GroupChats == null)
        {
            return;
        }

        if (null == SocialController.Instance() || null == SocialController.Instance().CurChatHistory)
        {
            return;
        }

        // For a group, friends who are already members are left out. For a one-to-one chat, only
        // the chat partner is left out.
        if (SocialController.Instance().CurChatHistory.IsGroup())
        {
            GroupChat groupChat = GameManager.PlayerDataPool.GroupChats.Get(SocialController.Instance().CurChatHistory.m_TargetGuid);
            if (groupChat == null)
            {
                return;
            }

            HashSet<ulong> guids = new HashSet<ulong>();
            foreach (var member in groupChat.members)
            {
                guids.Add(member.Guid);
            }

            foreach (var rec in GameManager.PlayerDataPool.Friends.SortedList)
            {
                if (guids.Contains(rec.Guid))
                {
                    continue;
                }

                relations.Add(rec);
            }
        }
        else
        {
            foreach (var rec in GameManager.PlayerDataPool.Friends.SortedList)
            {
                if (SocialController.Instance().CurChatHistory.m_TargetGuid == rec.m_Guid)
                {
                    continue;
                }

                relations.Add(rec);
            }
        }

        onlineNum.text = StrDictionary.GetClientDictionaryString("#{5306}", GameManager.PlayerDataPool.Friends.GetOnLinePlayerCount());
        // The list is sized again once relations is filled.
        onlineListWrap.InitList(relations.Count, OnUpdateInvitationItem);
    }

    private void InitTeam()
    {

    }

    public void AddInvite(ulong guid)
    {
        guids.Add(guid);
    }

    public void RemoveInvite(ulong guid)
    {
        if (guids.Contains(guid))
        {
            guids.Remove(guid);
        }
    }

    void OnDestroy()
    {
        m_Instance = null;
        if (SocialController.Instance() != null)
        {
            // Closing the window also hides the top invite list.
            SocialController.Instance().HideTopInviteList();
        }
    }

    public void OnClickConfirm()
    {
        switch (OpenType)
        {
            case SI_FriendInvitationItem.EOpenType.TypeOpenBySocial:
                HandleClickOpenBySocial();
                break;

            case SI_FriendInvitationItem.EOpenType.TypeOpenByTeam:
                HandleClickOpenByTeam();
                break;

            default:
                LogModule.ErrorLog("SI_FriendInvitationItem  found not handle  Open type!");
                break;
        }
    }

    public void HandleClickOpenBySocial()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        // For an existing group, a join packet is sent only if at least one friend is ticked.
        if (SocialController.Instance().CurChatHistory.IsGroup())
        {
            if (guids.Count > 0)
            {
                CG_GROUP_JOIN_PAK packet = new CG_GROUP_JOIN_PAK();
                packet.data.GroupGuid = SocialController.Instance().CurChatHistory.m_TargetGuid;
                packet.data.MemberGuids.AddRange(guids);
                packet.SendPacket();
            }
        }
        else if (SocialController.Instance().CurChatHistory.IsPersonal())
        {
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
            {
                return;
            }

            // The chat partner is added to the set, and a HashSet ignores a repeat. i then counts
            // every guid, so i > 1 means at least one friend was ticked besides the partner.
            guids.Add(SocialController.Instance().CurChatHistory.m_TargetGuid);

            StringBuilder str = new StringBuilder();
            str.Append(GameManager.PlayerDataPool.Name);
            int i = 0;
            foreach (var item in guids)
            {
                i++;
                // Guids with no friend record count towards i, but add no name.
                if (GameManager.PlayerDataPool.Friends.RelationDataList.ContainsKey(item))
                {
                    if (guids.Count != i)
                    {
                        str.Append(",");
                    }
                    str.Append(GameManager.PlayerDataPool.Friends.RelationDataList[item].Name);
                }
            }

            if (i > 1)
            {
                CG_GROUP_CREATE_PAK packet = new CG_GROUP_CREATE_PAK();
                // The name is cut to 6 characters, with "..." added. A 9-character string becomes
                // its first 6 characters plus "...", which is 9 characters.
                if (str.ToString().Length > 6)
                {
                    packet.data.GroupName = str.ToString().Substring(0, 6) + "...";
                }
                else
                {
                    packet.data.GroupName = str.ToString();
                }
                packet.data.MemberGuids.AddRange(guids);
                packet.SendPacket();

                // Sets GC_GROUP_JOIN_Handler's static CreateFlag just after the create request is
                // sent.
                GC_GROUP_JOIN_Handler.CreateFlag = true;
            }
        }
        else
        {
            LogModule.ErrorLog("curChatHistory  type error!");
        }

        // Reached on every path except the early returns above, so the window stays open only when
        // the controller or friend data is missing.
        OnClose();
    }

    public void HandleClickOpenByTeam()
    {
        
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.SI_FriendInvitationItem);
    }

    public enum EOpenType
    {
        TypeOpenBySocial,
        TypeOpenByTeam,
    }
};
