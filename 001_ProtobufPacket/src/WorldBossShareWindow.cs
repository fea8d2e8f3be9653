/*
 * Lets the player pick online friends or guild members and send them a share of one world boss.
 * While enabled, WorldBossShareWindow exposes a static Instance and lists the people for the
 * active tab through a recycled list wrapper. It tracks the chosen guids in m_ChooseGuidList, and
 * each WorldBossShareItem row renders one person and forwards its clicks to the window. Show
 * stores the boss and activates the window; OnEnable then selects the Friend tab, and OnDisable
 * clears all lists and choices. Sending builds a packet with the share type and the chosen guids,
 * and a share reply replaces the stored boss and redraws the rows.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using Games;

#region Helper
public class WorldBossShareItem : MonoBehaviour
{
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public UISprite m_HeadFrameIcon;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;

    public GameObject m_SharedIcon;
    public GameObject m_ShareBtn;
    public GameObject m_ChooseIcon;

    /// <summary>
    /// ulong.MaxValue marks a row not yet bound to any person.
    /// </summary>
    private ulong m_PlayerGuid = ulong.MaxValue;
    public ulong PlayerGuid { get { return m_PlayerGuid; } }

    /// <summary>
    /// A person already fighting gets the shared icon instead of the share button and never shows
    /// as chosen, even if their guid is in the choose list.
    /// </summary>
    public void InitFriend( Relation relation, bool bFighter, bool bChoose )
    {
        if ( relation == null )
        {
            return;
        }

        // OnLoadIconFinish hides the sprite icon once the loader calls back, leaving the loaded
        // texture in view.
        LoadTextureController.LoadTexture( relation.Icon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM );
        HeadFrameHandler.UpdateHeadFrameUI( m_HeadFrameIcon, relation.HeadFrame );
        m_NameLabel.text = relation.Name;
        m_LevelLabel.text = relation.Level.ToString();
        m_SharedIcon.SetActive( bFighter );
        m_ShareBtn.SetActive( !bFighter );
        m_ChooseIcon.SetActive( !bFighter && bChoose );
        m_PlayerGuid = relation.Guid;
    }

    /// <summary>
    /// Same binding as InitFriend, taken from a guild member record.
    /// </summary>
    public void InitGuildMember( GuildMember member, bool bFighter, bool bChoose )
    {
        if ( member == null )
        {
            return;
        }

        LoadTextureController.LoadTexture( member.Icon, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM );
        HeadFrameHandler.UpdateHeadFrameUI( m_HeadFrameIcon, member.HeadFrame );
        m_NameLabel.text = member.Name;
        m_LevelLabel.text = member.Level.ToString();
        m_SharedIcon.SetActive( bFighter );
        m_ShareBtn.SetActive( !bFighter );
        m_ChooseIcon.SetActive( !bFighter && bChoose );
        m_PlayerGuid = member.Guid;
    }

    private void OnLoadIconFinish( bool bSucc, string textureName )
    {
        // A destroyed MonoBehaviour compares equal to null through Unity's overloaded operator, so
        // this guards against callbacks that arrive after the row is destroyed.
        if ( this == null )
            return;

        if ( m_HeadTexture == null )
        {
            return;
        }
        // The sprite is hidden whatever bSucc says, as long as the texture component exists.
        m_HeadIcon.gameObject.SetActive( false );
    }

    public void OnShareClick()
    {
        if ( WorldBossShareWindow.Instance != null )
        {
            WorldBossShareWindow.Instance.HandleShareItemClick( this );
        }
    }

    public void UpdateChoose( bool bChoose )
    {
        m_ChooseIcon.SetActive( bChoose );
    }
}
#endregion

public class WorldBossShareWindow : MonoBehaviour
{
    public TabController m_ShareTabCtrl;
    public ListWrapController m_ShareWrap;
    public GameObject m_DefaultObject;
    public GameObject m_AllChooseIcon;

    private List<Relation> m_FriendList = new List<Relation>();
    private List<GuildMember> m_GuildMemberList = new List<GuildMember>();
    private List<ulong> m_ChooseGuidList = new List<ulong>();

    private ProtobufPacket._WorldBoss m_WorldBoss;
    private bool m_IsAllChoose = false;

    public static WorldBossShareWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    private void OnEnable()
    {
        // Instance is set before the tab change so it is already available while rows are being
        // built.
        m_Instance = this;
        // The delegate is assigned before ChangeTab so that the tab change is handled by
        // OnShareTabChanged.
        m_ShareTabCtrl.delTabChanged = new TabController.TabChangedDelegate( OnShareTabChanged );
        m_ShareTabCtrl.ChangeTab( "Friend" );
        UpdateAllChooseIcon();

        if ( m_ShareTabCtrl.GetTabButton( "Guild" ) != null )
        {
            // The Guild tab is disabled, with a notice, when the player is not in a guild.
            if ( Guild.InGuild() )
            {
                m_ShareTabCtrl.GetTabButton( "Guild" ).SetDisabled( false );
            }
            else
            {
                m_ShareTabCtrl.GetTabButton( "Guild" ).SetDisabled( true );
                m_ShareTabCtrl.GetTabButton( "Guild" ).DisabledNotice = StrDictionary.GetDicByID( 12830 );
            }
        }
    }

    private void OnDisable()
    {
        // Resets all state so the next Show starts with no boss, lists or choices, and anyone
        // reading Instance sees no window.
        m_Instance = null;
        m_WorldBoss = null;
        m_FriendList.Clear();
        m_GuildMemberList.Clear();
        m_ChooseGuidList.Clear();
        m_IsAllChoose = false;
    }

    /// <summary>
    /// A null boss is ignored and the window stays as it is. The boss is stored before activation
    /// because rows are only bound once m_WorldBoss is set.
    /// </summary>
    public void Show( ProtobufPacket._WorldBoss worldboss )
    {
        if ( worldboss == null )
        {
            return;
        }

        m_WorldBoss = worldboss;
        gameObject.SetActive( true );
    }

    private void OnShareTabChanged( TabButton tab )
    {
        if ( tab == null )
        {
            return;
        }

        // Choices are cleared on every tab switch, so they never carry across tabs.
        m_ChooseGuidList.Clear();
        if ( tab.name == "Friend" )
        {
            m_FriendList.Clear();
            m_FriendList.AddRange(GameManager.PlayerDataPool.Friends.RelationListFilter_Online());
            
            m_DefaultObject.SetActive( m_FriendList.Count <= 0 );
            m_ShareWrap.InitList( m_FriendList.Count, OnUpdateShareItem, true );
        }
        else if ( tab.name == "Guild" )
        {
            m_GuildMemberList.Clear();
            m_GuildMemberList.AddRange(GameManager.PlayerDataPool.GuildData.GuildMemberFilter_Online());

            // Removes the player's own entry; only the first match is removed.
            for ( int i = 0; i < m_GuildMemberList.Count; i++ )
            {
                if ( m_GuildMemberList[i] != null && LoginData.user != null && m_GuildMemberList[i].Guid == LoginData.user.guid )
                {
                    m_GuildMemberList.RemoveAt( i );
                    break;
                }
            }

            if ( m_GuildMemberList.Count <= 0 )
            {
                m_DefaultObject.SetActive( true );
            }
            else
            {
                m_DefaultObject.SetActive( false );
                // Online members (time since last online of zero or less) come first. Then members
                // with a known job come before those without, lower job Rank before higher, higher
                // level before lower, less time since last online before more, and finally the
                // smaller guid, which makes the order total. For example, two offline members with
                // the same rank and level are ordered by who was online more recently.
                m_GuildMemberList.Sort( delegate( GuildMember x, GuildMember y )
                {
                    TimeSpan xTime = Utils.GetTimeFromLastOnline( x.LastLogin, x.LastLogout );
                    TimeSpan yTime = Utils.GetTimeFromLastOnline( y.LastLogin, y.LastLogout );
                    if ( xTime.TotalSeconds <= 0 && yTime.TotalSeconds > 0 )
                    {
                        return -1;
                    }
                    else if ( xTime.TotalSeconds > 0 && yTime.TotalSeconds <= 0 )
                    {
                        return 1;
                    }

                    Tab_GuildJob xJob = TableManager.GetGuildJobByID( x.Job, 0 );
                    Tab_GuildJob yJob = TableManager.GetGuildJobByID( y.Job, 0 );
                    if ( xJob != null && yJob == null )
                    {
                        return -1;
                    }
                    else if ( xJob == null && yJob != null )
                    {
                        return 1;
                    }
                    else if ( xJob != null && yJob != null )
                    {
                        if ( xJob.Rank < yJob.Rank )
                        {
                            return -1;
                        }
                        else if ( xJob.Rank > yJob.Rank )
                        {
                            return 1;
                        }
                    }

                    if ( x.Level > y.Level )
                    {
                        return -1;
                    }
                    else if ( x.Level < y.Level )
                    {
                        return 1;
                    }

                    if ( xTime.TotalSeconds < yTime.TotalSeconds )
                    {
                        return -1;
                    }
                    else if ( xTime.TotalSeconds > yTime.TotalSeconds )
                    {
                        return 1;
                    }

                    if ( x.Guid < y.Guid )
                    {
                        return -1;
                    }
                    else if ( x.Guid > y.Guid )
                    {
                        return 1;
                    }
                    return 0;
                }
                );
            }
            m_ShareWrap.InitList( m_GuildMemberList.Count, OnUpdateShareItem, true );
        }
    }

    private void OnUpdateShareItem( GameObject item, int index )
    {
        // No row is bound until a boss is stored, because fighter status is read from it.
        if ( item == null || m_ShareTabCtrl.GetHighlightTab() == null || m_WorldBoss == null )
        {
            return;
        }

        WorldBossShareItem shareItem = item.GetComponent<WorldBossShareItem>();
        if ( shareItem == null )
        {
            return;
        }

        // The highlighted tab name decides which list the index refers to; out-of-range indices
        // are ignored.
        if ( m_ShareTabCtrl.GetHighlightTab().name == "Friend" )
        {
            if ( index < 0 || index >= m_FriendList.Count )
            {
                return;
            }
            Relation relation = m_FriendList[index];
            if ( relation == null )
            {
                return;
            }

            // Fighter status comes from the boss's FighterGuid list, and the chosen mark from
            // m_ChooseGuidList.
            shareItem.InitFriend( relation, m_WorldBoss.FighterGuid.Contains( relation.Guid ), m_ChooseGuidList.Contains( relation.Guid ) );
        }
        else if ( m_ShareTabCtrl.GetHighlightTab().name == "Guild" )
        {
            if ( index < 0 || index >= m_GuildMemberList.Count )
            {
                return;
            }
            GuildMember member = m_GuildMemberList[index];
            if ( member == null )
            {
                return;
            }

            shareItem.InitGuildMember( member, m_WorldBoss.FighterGuid.Contains( member.Guid ), m_ChooseGuidList.Contains( member.Guid ) );
        }
    }

    public void HandleShareItemClick( WorldBossShareItem item )
    {
        if ( item == null )
        {
            return;
        }

        // Toggles the guid. Any single change cancels select-all mode, so the all icon is hidden
        // even if every row ends up chosen.
        if ( m_ChooseGuidList.Contains( item.PlayerGuid ) )
        {
            m_ChooseGuidList.Remove( item.PlayerGuid );
        }
        else
        {
            m_ChooseGuidList.Add( item.PlayerGuid );
        }

        item.UpdateChoose( m_ChooseGuidList.Contains( item.PlayerGuid ) );
        m_IsAllChoose = false;
        UpdateAllChooseIcon();
    }

    public void OnShareClick()
    {
        if ( m_WorldBoss == null || m_ShareTabCtrl.GetHighlightTab() == null )
        {
            return;
        }

        // At least one chosen guid is required; otherwise a notice is shown and nothing is sent.
        if ( m_ChooseGuidList.Count <= 0 )
        {
            Utils.CenterNotice( 12771 );
            return;
        }

        // Share type 0 is sent for the Friend tab and 1 for the Guild tab; any other tab name
        // sends nothing.
        int nShareType = -1;
        if ( m_ShareTabCtrl.GetHighlightTab().name == "Friend" )
        {
            nShareType = 0;
        }
        else if ( m_ShareTabCtrl.GetHighlightTab().name == "Guild" )
        {
            nShareType = 1;
        }

        if ( nShareType == -1 )
        {
            return;
        }

        CG_WORLDBOSS_SHARE_PAK pak = new CG_WORLDBOSS_SHARE_PAK();
        pak.data.BossGuid = m_WorldBoss.BossGuid;
        pak.data.ShareType = nShareType;
        pak.data.ReceiverGuidList.AddRange( m_ChooseGuidList );
        pak.SendPacket();

        // Choices are cleared once the packet is sent; HandlePacket redraws the rows when a share
        // reply arrives.
        m_ChooseGuidList.Clear();
    }

    public void HandlePacket( ProtobufPacket.GC_WORLDBOSS_SHARE packet )
    {
        if ( packet == null )
        {
            return;
        }

        // The reply's boss replaces the stored one, so newly shared people show as fighters after
        // the redraw.
        m_WorldBoss = packet.WorldBoss;
        m_ShareWrap.UpdateAllItem();
    }

    public void OnCloseClick()
    {
        gameObject.SetActive( false );
    }

    public void OnAllChooseClick()
    {
        // Turning select-all on replaces the choices with every non-null person from the current
        // tab's source, and turning it off clears them. Either way, all rows are redrawn.
        m_IsAllChoose = !m_IsAllChoose;
        UpdateAllChooseIcon();
        if ( m_IsAllChoose )
        {
            m_ChooseGuidList.Clear();
            if ( m_ShareTabCtrl.GetHighlightTab().name == "Friend" )
            {
                for ( int i = 0; i < GameManager.PlayerDataPool.Friends.SortedList.Count; i++ )
                {
                    if ( GameManager.PlayerDataPool.Friends.SortedList[i] != null )
                    {
                        m_ChooseGuidList.Add( GameManager.PlayerDataPool.Friends.SortedList[i].Guid );
                    }
                }
            }
            else if ( m_ShareTabCtrl.GetHighlightTab().name == "Guild" )
            {
                for ( int i = 0; i < m_GuildMemberList.Count; i++ )
                {
                    if ( m_GuildMemberList[i] != null )
                    {
                        m_ChooseGuidList.Add( m_GuildMemberList[i].Guid );
                    }
                }
            }
        }
        else
        {
            m_ChooseGuidList.Clear();
        }
        m_ShareWrap.UpdateAllItem();
    }

    private void UpdateAllChooseIcon()
    {
        m_AllChooseIcon.SetActive( m_IsAllChoose );
    }

    /// <summary>
    /// Assigned only in OnEnable and cleared in OnDisable.
    /// </summary>
    private static WorldBossShareWindow m_Instance = null;
}
