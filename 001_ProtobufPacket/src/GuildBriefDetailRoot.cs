/*
 * Shows the detail panel for one guild brief, with a single button that applies, cancels an
 * application, enters the player's own guild or accepts an invitation. The static Show overloads
 * store the brief and invitation context in static fields. If no panel exists they open the UI
 * through UIManager, and its Start sets Instance and runs Init; otherwise they call Init on the
 * live panel. Init fills the labels and friend slots, then UpdateApply picks the button text and
 * caches the m_IsApply value that OnApplyClick reads. OnEnable and OnDisable tie the panel to the
 * guild-join event and to the GuildScene selection.
 */
using UnityEngine;
using System;
using ProtobufPacket;
using Games;
using Games.Table;
using Games.Table;
using Games.Events;
using Games.LearningGuide;

/// <summary>
/// 行会Detail系统
/// </summary>
/// 
public class GuildBriefDetailRoot : MonoBehaviour
{
    public GuildBriefFriendItem[] m_FriendItem;
    public UILabel m_GuildNameLabel;
    public UILabel m_AnnounceLabel;
    public UILabel m_LocationLabel;
    public UILabel m_OwnerNameLabel;
    public UILabel m_MaleCountLabel;
    public UILabel m_FemaleCountLabel;
    public UILabel m_AnonymousCountLabel;
    public UISprite m_IconSprite;
    public GameObject m_ApplyObj;
    public UILabel m_ButtonLabel;

    /// <summary>
    /// Static so Show can store the brief before the panel exists, letting Start read it through
    /// Init; it stays set after the panel closes.
    /// </summary>
    static private ProtobufPacket._GuildBrief m_Brief;
    /// <summary>
    /// Set only by UpdateApply, so OnApplyClick acts on the state from the last UpdateApply call,
    /// not on a fresh query.
    /// </summary>
    private bool m_IsApply;

    static private GuildBriefDetailRoot Instance;
    static private bool m_IsInvitation = false;
    /// <summary>
    /// Holds UInt64.MaxValue whenever the panel is not opened for an invitation; the plain Show
    /// overload resets it to that.
    /// </summary>
    static private UInt64 m_SenderGuid = UInt64.MaxValue;

    static public bool m_bIsOpenWithRecruit = false;

    static public GuildBriefDetailRoot Ins
    {
        get { return Instance; }
    }

    /// <summary>
    /// Notice behind an invitation view: OnApplyClick checks its timeout and removes it, and
    /// OnDisable clears it.
    /// </summary>
    public static ConvenientNotice Convenient
    { get; set; }

    static public void Show(ProtobufPacket._GuildBrief brief)
    {
        // All three statics are reset here, so context from an earlier invitation view does not
        // carry into a plain view.
        m_Brief = brief;
        m_SenderGuid = UInt64.MaxValue;
        m_IsInvitation = false;

        // With no live panel, the UI is opened and Start runs Init; otherwise the open panel is
        // refreshed in place with the new brief.
        if (null == Instance)
        {
            UIManager.ShowUI(UIInfo.GuildBriefDetailRoot, null, null, UIStack.StackType.None);
        }
        else
        {
            Instance.Init();
        }
    }

    static public void Show(ProtobufPacket._GuildBrief brief, bool isInvitation, UInt64 senderGuid)
    {
        m_Brief = brief;
        m_SenderGuid = senderGuid;
        m_IsInvitation = isInvitation;

        if (null == Instance)
        {
            UIManager.ShowUI(UIInfo.GuildBriefDetailRoot, null, null, UIStack.StackType.None);
        }
        else
        {
            Instance.Init();
        }
    }

    static public void Close()
    {
        UIManager.CloseUI(UIInfo.GuildBriefDetailRoot, false);
    }

    void OnEnable()
    {
        Guild.sDelGuildJoin += OnJoinGuild;
    }

    void OnDisable()
    {
        Guild.sDelGuildJoin -= OnJoinGuild;
        // Cleared so the next opening starts with no notice and with m_bIsOpenWithRecruit false.
        Convenient = null;
        m_bIsOpenWithRecruit = false;
        GuildScene guildScene = GameManager.CurScene as GuildScene;
        if (guildScene != null)
        {
            // Undoes the GuildSelect call made at the end of Init.
            guildScene.GuildSelectCancle();
        }
    }

    // Use this for initialization
    void Start()
    {
        // The notice controller stays closed while this panel exists and is shown again in
        // OnDestroy.
        ConvenientNoticeController.Close();
        // Instance is set before Init so later Show calls refresh this object instead of opening
        // another.
        Instance = this;
        Init();
    }

    void OnDestroy()
    {
        ConvenientNoticeController.Show();
        Instance = null;
    }

    private Guild GetGuild()
    {
        return null != GameManager.PlayerDataPool ? GameManager.PlayerDataPool.GuildData : null;
    }

    public void Init()
    {
        // Without a brief or guild data the panel keeps whatever it showed before.
        if (null == m_Brief)
        {
            return;
        }

        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        m_GuildNameLabel.text = m_Brief.Name;
        m_AnnounceLabel.text = m_Brief.Slogen;
        // An empty province falls back to dictionary entry 7978 inside the same template.
        if (string.IsNullOrEmpty(m_Brief.Location.Province)) m_LocationLabel.text = StrDictionary.GetClientDictionaryString("#{7996}", StrDictionary.GetDicByID(7978));
        else m_LocationLabel.text = StrDictionary.GetClientDictionaryString("#{7996}", m_Brief.Location.Province);
        m_OwnerNameLabel.text = StrDictionary.GetClientDictionaryString("#{7995}", m_Brief.OwnerName);
        m_MaleCountLabel.text = m_Brief.MaleCount.ToString();
        m_FemaleCountLabel.text = m_Brief.FemaleCount.ToString();
        // Members counted as neither male nor female; for example, 30 members with 12 male and 10
        // female gives 8.
        m_AnonymousCountLabel.text = (m_Brief.MemberCount - m_Brief.MaleCount - m_Brief.FemaleCount).ToString();

        // Slots are filled by position: slot i shows friend i only if that friend's Relation is
        // found, otherwise the slot is hidden. Friends beyond the slot count are dropped, so 5
        // friends and 3 slots show only the first 3.
        UInt64[] friends = guild.GetFriendInGuild(m_Brief.Guid).ToArray();
        for (int i = 0; i < m_FriendItem.Length; ++i)
        {
            if (i < friends.Length && GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Friends != null)
            {
                Relation friend = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(friends[i]);
                if (friend != null)
                {
                    m_FriendItem[i].Init(friend.Icon);
                    m_FriendItem[i].gameObject.SetActive(true);
                    continue;
                }
            }

            m_FriendItem[i].gameObject.SetActive(false);
        }
        Games.Table.Tab_UserIcon iconTable = Games.Table.TableManager.GetUserIconByID((int)m_Brief.Icon, 0);
        // When no icon row matches, the sprite keeps its previous name.
        if (null != iconTable)
            m_IconSprite.spriteName = iconTable.Icon;

        // The button area appears only for a player outside any guild, or when the brief is the
        // player's own guild.
        m_ApplyObj.SetActive(!Guild.InGuild() || guild.Guid == m_Brief.Guid);
        UpdateApply();

        GuildScene guildScene = GameManager.CurScene as GuildScene;
        if (guildScene != null)
        {
            guildScene.GuildSelect(m_Brief.Guid);
        }
    }

    public void OnCloseClick()
    {
        if (null == m_Brief)
        {
            return;
        }

        Close();
    }

    public void OnApplyClick()
    {
        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        if (null == m_Brief)
        {
            return;
        }

        if (false == m_IsInvitation)
        {
            // In the player's own guild the button enters the guild room, but during a battle
            // scene it shows notice 9162 instead.
            if (guild.Valid && guild.Guid == m_Brief.Guid)
            {
                if (GameManager.CurScene != null && GameManager.CurScene.IsBattle())
                {
                    Utils.CenterNotice(9162, false);
                }
                else
                {
                    GameManager.EnterGuildRoomScene();
                }
            }
            else
            {
                // Toggles by the cached m_IsApply; the label is not refreshed here, only on the
                // next UpdateApply.
                if (m_IsApply)
                    Guild.SendReqApplyCancel(m_Brief.Guid);
                else
                    Guild.SendReqApply(m_Brief.Guid);
            }
        }
        else
        {
            // The invitation is accepted only while its notice exists and has not timed out;
            // otherwise notice 8352 is shown.
            if (Convenient == null || Convenient.IsTimeout())
                Utils.CenterNotice(8352, false);
            else
                Guild.SendReplyInvite(m_Brief.Guid, m_SenderGuid, true, UInt64.MaxValue);

            // In both cases the notice is removed and the panel closes.
            if (ConvenientNoticeController.Instance != null)
                ConvenientNoticeController.Instance.OnDel(Convenient, true);
            Close();
        }
    }

    private void OnJoinGuild(bool IsCreate)
    {
        // Any guild join closes the panel, whatever the value of IsCreate.
        Close();
    }

    public void UpdateApply()
    {
        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        // Expects m_Brief to be set, which Init checks before calling this.
        m_IsApply = guild.IsApply(m_Brief.Guid);

        if (false == m_IsInvitation)
        {
            if (guild.Valid && guild.Guid == m_Brief.Guid)
            {
                m_ButtonLabel.text = StrDictionary.GetDicByID(8236); //"进入至交会";
            }
            else if (m_IsApply)
            {
                m_ButtonLabel.text = StrDictionary.GetDicByID(8052);//"取消申请";
            }
            else
            {
                m_ButtonLabel.text = StrDictionary.GetDicByID(5635);//"申请加入";
            }
        }
        else
        {
            m_ButtonLabel.text = StrDictionary.GetDicByID(6723);//"同意加入";
        }
    }
}
