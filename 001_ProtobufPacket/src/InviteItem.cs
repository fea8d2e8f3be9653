/*
 * Draws one row of the invite list and turns a click into a call to the stored OnInvited callback,
 * passing this row and its user data. Each Init method sets the row type, target guid, icon, name
 * and button labels, and stores the callback, sometimes with a user-data object. Every setter
 * keeps m_InvitedNode the opposite of m_InviteNode, so exactly one of the two buttons shows. While
 * InviteRootController is open, Update watches rows in the "invited" state against the team
 * invitation history. It shows the remaining cooldown, and re-enables the row and removes the
 * entry once the cooldown is over.
 */
using System;
using Base;
using Games;
using Games.GlobeDefine;
using Games.Logic;
using Games.Network.LogicObject;
using Games.UI;
using UnityEngine;

public class InviteItem : MonoBehaviour
{
    /// <summary>
    /// BaseInviteLogic._OnInvited branches on this type. Invalid is the value before any Init runs,
    /// and no Init method here sets Robot.
    /// </summary>
    public enum ItemType
    {
        Invalid = -1,
        Friend = 0,
        World = 1,
        Guild = 2,
        Group = 3,
        WeChat = 4,
        QQ = 5,
        CloudSummon = 6,
        Robot = 7
    }

    public GameObject m_HeadBG;
    public UISprite m_HeadIcon = null;
    public UITexture m_HeadTexture = null;
    public UISprite m_HeadFrame = null;
    public UILabel m_RelationName = null;
    public UILabel m_Level = null;
    /// <summary>
    /// Visible only for rows initialised with a positive level; GuildMemberTeamInviteLogic uses its
    /// state to decide how to address the invite.
    /// </summary>
    public GameObject m_LevelNode;
    public GameObject m_InviteNode;
    public GameObject m_InvitedNode;
    public UILabel m_InviteLabel;
    public UILabel m_InvitedLabel;
    public UILabel m_StateLable = null;

    /// <summary>
    /// Second argument of OnInvited. It is null for World, Guild, WeChat, QQ and CloudSummon rows,
    /// the GroupChat for group rows, the Relation for share rows, and the caller's value for _init.
    /// </summary>
    private object m_userData;
    public Action<InviteItem, object> OnInvited;

    /// <summary>
    /// ulong.MaxValue means the row has no single target, as for World, WeChat, QQ and CloudSummon.
    /// Update also uses this value as the history key.
    /// </summary>
    private ulong _curGuid = ulong.MaxValue;
    public ulong CurGuid { get { return _curGuid; } }
    private ItemType m_InviteItemType = ItemType.Invalid;
    public ItemType InviteItemType { get { return m_InviteItemType; } }
    
    /// <summary>
    /// Sets up a friend-style row. The sprite name is assigned before the texture load starts, and
    /// OnLoadIconFinish hides the sprite once the load reports back. The default lv of -1 hides the
    /// level node. The state label is always hidden, so InitState must come after this.
    /// </summary>
    public void _init(string name, ulong guid, ulong iconId, string iconStr, int headframe, bool active, Action<InviteItem, object> invitedEvent, int lv = -1, object userData = null)
    {
        m_InviteItemType = ItemType.Friend;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(true);
        _curGuid = guid;

        m_HeadIcon.spriteName = iconStr;
        m_userData = userData;
        OnInvited = invitedEvent;
        LoadTextureController.LoadTexture(iconId, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, headframe);

        m_RelationName.text = name;
        if (lv > 0)
        {
            m_Level.text = lv.ToString();
            m_LevelNode.SetActive(true);
        }
        else
        {
            m_LevelNode.SetActive(false);
        }

        m_InviteNode.SetActive(active);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(5889);
        m_InvitedLabel.text = StrDictionary.GetDicByID(5892);

        SetStateLable();
    }

    /// <summary>
    /// World row: guid is ulong.MaxValue, so Update checks the history entry stored under that key.
    /// </summary>
    public void InitWorld(Action<InviteItem, object> invitedEvent, bool canInvite)
    {
        m_InviteItemType = ItemType.World;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        _curGuid = ulong.MaxValue;

        m_HeadIcon.spriteName = "Photo_system_3";
        m_userData = null;
        OnInvited = invitedEvent;
        m_RelationName.text = StrDictionary.GetDicByID(6569);
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(7457);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    /// <summary>
    /// Guild row: takes the guild's guid when guild data exists and otherwise leaves the previous
    /// CurGuid in place.
    /// </summary>
    public void InitGuild(Action<InviteItem, object> invitedEvent, bool canInvite)
    {
        m_InviteItemType = ItemType.Guild;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        if (GameManager.PlayerDataPool!=null&&GameManager.PlayerDataPool.GuildData != null)
        {
            _curGuid = GameManager.PlayerDataPool.GuildData.Guid;
        }
        m_HeadIcon.spriteName = "Photo_system_2";
        m_userData = null;
        OnInvited = invitedEvent;
        m_RelationName.text = StrDictionary.GetDicByID(7466);
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(7457);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    /// <summary>
    /// A null group leaves the row exactly as it was. Otherwise the GroupChat becomes the user data
    /// and its guid the history key.
    /// </summary>
    public void InitGroup(GroupChat groupChat, Action<InviteItem, object> invitedEvent, bool canInvite)
    {
        if (groupChat == null)
        {
            return;
        }
        m_InviteItemType = ItemType.Group;

        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        _curGuid = groupChat.guid;

        LoadTextureController.LoadTexture(groupChat.icon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadGroupIconFinish);

        m_userData = groupChat;
        OnInvited = invitedEvent;
        m_RelationName.text = groupChat.name;
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(7457);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    public void InitWeChat(Action<InviteItem, object> invitedEvent, bool canInvite)
    {
        m_InviteItemType = ItemType.WeChat;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        _curGuid = ulong.MaxValue;

        // The head texture is hidden and the sprite forced visible, since this row object may have
        // shown a loaded texture before.
        m_HeadTexture.gameObject.SetActive(false);
        if (!m_HeadIcon.gameObject.activeSelf)
        {
            m_HeadIcon.gameObject.SetActive(true);
        }
        m_HeadIcon.spriteName = "Photo_system_6";
        m_userData = null;
        OnInvited = invitedEvent;
        m_RelationName.text = StrDictionary.GetDicByID(10259);
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);
        
        m_InviteLabel.text = StrDictionary.GetDicByID(10258);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    /// <summary>
    /// QQ row: same layout as WeChat, with a different sprite and name string.
    /// </summary>
    public void InitQQ(Action<InviteItem, object> invitedEvent, bool canInvite)
    {
        m_InviteItemType = ItemType.QQ;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        _curGuid = ulong.MaxValue;

        m_HeadTexture.gameObject.SetActive(false);
        if (!m_HeadIcon.gameObject.activeSelf)
        {
            m_HeadIcon.gameObject.SetActive(true);
        }
        m_HeadIcon.spriteName = "Photo_system_5";
        m_userData = null;
        OnInvited = invitedEvent;
        m_RelationName.text = StrDictionary.GetDicByID(10260);
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(10258);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    public void InitCloudSummon(Action<InviteItem, object> invitedEvent, bool canInvite, int platform)
    {
        m_InviteItemType = ItemType.CloudSummon;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(false);
        _curGuid = ulong.MaxValue;

        // Platform 0 picks one sprite and any other value picks the other. This Init does not hide
        // the head texture.
        string cloudsummonIcon = (platform == 0) ? "Photo_system_7" : "Photo_system_8";
        m_HeadIcon.spriteName = cloudsummonIcon;
        m_userData = null;
        OnInvited = invitedEvent;
        m_RelationName.text = StrDictionary.GetDicByID(10261);
        m_LevelNode.SetActive(false);

        m_InviteNode.SetActive(canInvite);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(10258);
        m_InvitedLabel.text = StrDictionary.GetDicByID(7458);

        SetStateLable();
    }

    /// <summary>
    /// Share row for a friend: the Relation becomes user data. The texture and sprite are both
    /// hidden before the load, and the completion callback is OnLoadGroupIconFinish.
    /// </summary>
    public void InitShareToFriend(Relation friend, bool active, Action<InviteItem, object> invitedEvent)
    {
        if (friend==null)
        {
            return;
        }
        m_InviteItemType = ItemType.Friend;
        gameObject.SetActive(true);
        m_HeadBG.SetActive(true);
        _curGuid = friend.Guid;

        m_HeadIcon.spriteName = friend.IconStr;
        m_userData = friend;
        OnInvited = invitedEvent;

        m_HeadTexture.gameObject.SetActive(false);
        m_HeadIcon.gameObject.SetActive(false);
        LoadTextureController.LoadTexture(friend.Icon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadGroupIconFinish);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, friend.HeadFrame);
        m_RelationName.text = friend.Name;
        if (friend.Level > 0)
        {
            m_Level.text = friend.Level.ToString();
            m_LevelNode.SetActive(true);
        }
        else
        {
            m_LevelNode.SetActive(false);
        }

        m_InviteNode.SetActive(active);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);

        m_InviteLabel.text = StrDictionary.GetDicByID(7736);
        m_InvitedLabel.text = StrDictionary.GetDicByID(9175);

        SetStateLable();
    }

    /// <summary>
    /// Shows the state label with an online string when State is true, and otherwise an
    /// offline-duration string from OfflineTime. Nothing happens without a relation or a label.
    /// </summary>
    public void InitState(Relation relation)
    {
        if (relation == null)
        {
            return;
        }
        if (m_StateLable == null)
        {
            return;
        }
        m_StateLable.gameObject.SetActive(true);
        if (relation.State)
        {
            m_StateLable.text = StrDictionary.GetClientDictionaryString("#{9345}");
        }
        else
        {
            m_StateLable.text = Games.Utils.GetOfflineString(relation.OfflineTime);
        }
    }
    
    void SetStateLable(bool bActive=false)
    {
        if (m_StateLable == null)
        {
            return;
        }
        m_StateLable.gameObject.SetActive(bActive);
    }

    /// <summary>
    /// false shows the "invited" button and true shows the "invite" button.
    /// </summary>
    public void SetInviteActive(bool active)
    {
        m_InviteNode.SetActive(active);
        m_InvitedNode.SetActive(!m_InviteNode.activeSelf);
    }

    /// <summary>
    /// null == this uses Unity's overloaded equality, which is true for a destroyed component, so a
    /// late callback does nothing. The sprite is hidden whether or not the load succeeded.
    /// </summary>
    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (null == this)
            return;

        if (m_HeadTexture == null)
            return;

        m_HeadIcon.gameObject.SetActive(false);
    }

    public void OnLoadGroupIconFinish(bool bSucc, string textureName)
    {
        if (m_userData == null || null == this)
            return;

        GroupChat groupChat = m_userData as GroupChat;
        if (groupChat == null)
        {
            return;
        }
        if (m_HeadTexture == null)
            return;
    }

    /// <summary>
    /// Forwards the click with the stored user data; a row with no callback ignores it.
    /// </summary>
    public void OnClickInvitedBtn()
    {
        if (OnInvited != null)
        {
            OnInvited(this, m_userData);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Work happens only while the invite panel exists and the row shows "invited"; rows
        // showing the invite button skip the lookup.
        if (InviteRootController.Ins == null || m_InviteNode.activeSelf)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.TeamData == null || GameManager.PlayerDataPool.TeamData.InvitationHistory == null || !GameManager.PlayerDataPool.TeamData.InvitationHistory.ContainsKey(TeamController.CopySceneId))
        {
            return;
        }
        var dict = GameManager.PlayerDataPool.TeamData.InvitationHistory[TeamController.CopySceneId];
        if (dict == null)
        {
            return;
        }
        bool canInvite = true;
        if (dict.ContainsKey(CurGuid))
        {
            var lastTimestamp = dict[CurGuid];
            // Remaining cooldown equals the configured team-invite CD minus the time since the
            // stored timestamp. Example: CD 30, stored 1000, now 1012, gives 18 and the label
            // reads "(18)". At now 1031 it gives -1 and the row unlocks. At exactly 0 the row is
            // still blocked.
            var interval = Games.GlobeDefine.GlobeVar._GameConfig.m_nTeamInviteCD - (Games.Utils.GetTimeStamp() - lastTimestamp);
            if (interval >= 0)
            {
                canInvite = false;
                // WeChat, QQ, CloudSummon and Robot rows stay blocked with their label unchanged.
                switch (m_InviteItemType)
                {
                    case ItemType.Friend:
                        m_InvitedLabel.text = StrDictionary.GetDicByID(5892) + "(" + interval + ")";
                        break;
                    case ItemType.Guild:
                    case ItemType.Group:
                        m_InvitedLabel.text = StrDictionary.GetDicByID(7458) + "(" + interval + ")";
                        break;
                    case ItemType.World:
                        m_InvitedLabel.text = StrDictionary.GetDicByID(7458) + "(" + interval + ")";
                        break;
                }
            }
            else
            {
                // Removes the expired entry from the shared history, so RefreshList and the other
                // rows no longer treat this guid as invited.
                dict.Remove(CurGuid);
            }
        }
        // With no history entry for CurGuid, canInvite stays true, so an "invited" row without a
        // record switches back to "invite" on the next frame.
        if (m_InviteNode.activeSelf != canInvite)
        {
            m_InviteNode.SetActive(canInvite);
            m_InvitedNode.SetActive(!m_InviteNode.activeSelf);
        }
    }
}
