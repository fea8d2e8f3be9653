/*
 * Fills one reusable row of a rank list from one of several server rank-entry messages, with one
 * Init overload per message type. Every overload first calls UpdateItemWidgetShow with the
 * template for its rank type. That call hides the per-type widgets, so a row reused for another
 * rank type does not keep the old row's state. Each overload then fills the rank number and badge,
 * the player cell(s) and the labels. It also copies each shown player into m_Player, the array
 * that RankListItemPlayerNode reads when a head is clicked. The guild overload also keeps the
 * whole guild message in m_GuildBrief for the same click handling.
 */
using UnityEngine;
using System;
using Games;
using Games.GlobeDefine;
using StageSpace;
using Games.Table;
using Games.Item;

public class RankListItem : MonoBehaviour
{
    /// <summary>
    /// Cells for team ranks, where each member gets its own node; the copy-scene overload also uses
    /// the first cell for a single player.
    /// </summary>
    public RankListItemPlayerNode[] m_PlayerNode = null;                    // ćĺçé˘ćťéçŠĺŽśbuttonçé˘
    /// <summary>
    /// Single cell used by the one-player ranks; when clicked it reads the player from m_Player[0].
    /// </summary>
    public RankListItemPlayerNode m_PlayerRightNameNode = null;                // ĺłč¸ćžç¤şçŠĺŽśçé˘çbuttonçé˘

    public UILabel m_RankLabel = null;                                      // ćžç¤şćčĄćŚćéŁ
    public UISprite m_RankSprite = null;                                    // ćčĄćŚć ç­žçSprite

    public UILabel m_ItemLabel1 = null;                                     // ć¨çşżćžç¤şç¬Źä¸ĺčĄ¨ć źďźç¨äşćžç¤şĺĺ¤´ä¸ĺç§°ďźäżĄćŻçä¸čĄ¨ć źďź
    public UILabel m_ItemLabel2 = null;                                     // ć¨çşżćžç¤şç¬ŹäşĺčĄ¨ć źĺŽĺˇ¨ű
    public UILabel m_ItemLabel3 = null;                                     // ć¨çşżćžç¤şç¬Źä¸ĺčĄ¨ć ź

    public UILabel m_NameUpLabel = null;                                    // äžćść§ć¸¸ćçŠĺŽśĺç§°
    public UILabel m_LabelFloor = null;                                     // ĺ˝ĺćść§ć¸¸ććśćžç¤şçĺ˝ĺćĽźĺą
    public UILabel m_LabelTurn = null;                                      // ĺ˝ĺćść§ć¸¸ććśćžç¤şçĺ˝ĺĺĺć°
    public UITexture m_ParamTexture = null;                                  // ĺ˝ĺćść§ć¸¸ććśćžç¤şçĺ˝ĺĺĺć°
    public CardBagItemLogic[] m_CardItem = null;                            // ćžç¤şĺĄççć§äťś
    public GameObject m_CardNode = null;                                    // ĺĄçčçš

    public UITitle m_ParamUITitle = null;                                   // ćžç¤şç§°ĺˇçć§äťś
    public UISprite m_guildCoreFrame;                                           //ćäźćŻä¸­ĺżć çĄŹĺ¸ç˝ĺä˝
    public UISprite m_guildCoreLevelIcon;                                       //ćäźćŻä¸­ĺżć çĄŹĺ¸ç˝ĺä˝ç­çş§ĺžć 

    /// <summary>
    /// Head-menu data for each shown player, with index i matching m_PlayerNode[i]; index 0 also
    /// serves m_PlayerRightNameNode. UpdateItemWidgetShow replaces any null entry before the Init
    /// bodies read it.
    /// </summary>
    public RankItemPlayerInfo[] m_Player = new RankItemPlayerInfo[GlobeVar.MAX_TEAM_MEMBER_COUNT];

    /// <summary>
    /// Besides holding the shown cards' guids, its length of 5 also caps how many card slots the
    /// card loops fill.
    /// </summary>
    private ulong[] m_CardsGuid = new ulong[5];
    /// <summary>
    /// Set by the guild overload and read by the player node's click handler to open guild details;
    /// it is left out of Unity serialization.
    /// </summary>
    [NonSerialized]
    public ProtobufPacket._GuildBrief m_GuildBrief = null;

    // MSDK-weixinćžç¤şćčĄćŚć čŽ°
    public void Init(ProtobufPacket._ArenaRankItem item,int nIndex)
    {
        // Arena entry: rank level comes from ArenaTool.GetLevelByScore(item.Score), and the level
        // picture comes from the arena level table. If that lookup fails, the method returns after
        // the reset, so the row stays blank. Callers pass a 1-based rank here.
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.ARENA]);

        if (item == null)
            return;

        if (m_PlayerNode.Length <= 0 || null == m_PlayerNode[0])
            return;

        // The score maps to a level id, and the level id picks a table row. A score with no table
        // row ends the fill at this point.
        int nRankLevel = ArenaTool.GetLevelByScore(item.Score);
        Tab_ArenaLevel levelData = TableManager.GetArenaLevelByID(nRankLevel, 0);
        if (null == levelData)
            return;

        m_PlayerRightNameNode.gameObject.SetActive(true);

        if(m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.PlayerHead;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.PlayerHeadFrame;
            // The arena entry is the only one besides fair rank that also stores guild data, so
            // the head menu can show the player's guild.
            m_Player[0].m_PlayerGuildGuid = item.guild;
            m_Player[0].m_PlayerGuildName = item.guildName;
        }

        m_RankLabel.text = nIndex.ToString();
        // A 1-based rank becomes a 0-based badge index, so rank 1 uses the first special sprite.
        UpdateRankSprite(nIndex - 1);

        m_NameUpLabel.gameObject.SetActive(true);
        // The name goes in the label above, and the cell's own name label is blanked next so the
        // name does not show twice.
        m_NameUpLabel.text = item.PlayerName;
        
        m_PlayerRightNameNode.SetPlayerName(string.Empty);
        m_PlayerRightNameNode.SetPlayerLevel(item.PlayerLevel);
        m_PlayerRightNameNode.LoadPlayerHeadFrame(item.PlayerHeadFrame);
        m_PlayerRightNameNode.ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime);    // MSDK-modify
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_PlayerRightNameNode.SetHeadPicAtlas("Photo");
        m_PlayerRightNameNode.LoadPlayerHeadTexture(item.PlayerHead);
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_LabelFloor.text = StrDictionary.GetClientDictionaryString("#{8879}", item.Score);
        m_LabelFloor.gameObject.SetActive(true);
        AssetManager.SetTexture(m_ParamTexture, levelData.LevelPic);
        m_ParamTexture.gameObject.SetActive(true);

        // Each slot up to the smaller of m_CardItem and m_CardsGuid is either filled or hidden. If
        // UseCard has 2 cards and there are 5 slots, slots 0–1 show cards and slots 2–4 are
        // hidden.
        for (int i = 0; i < m_CardItem.Length && i < m_CardsGuid.Length; i++ )
        {
            if (i >= item.UseCard.Count || item.UseCard[i] == null)
            {
                m_CardItem[i].gameObject.SetActive(false);
                continue;
            }

            m_CardsGuid[i] = item.UseCard[i].Guid;
            Card cardData = new Card();
            // A client Card is built from the proto card so the slot widget can show it.
            cardData.BuildFromProtoCard(item.UseCard[i]);
            m_CardItem[i].InitArenaRank(cardData);

            m_CardItem[i].gameObject.SetActive(true);
        }

        // Only the guild overload shows the guild core widgets, so every other overload turns them
        // off.
        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    /// <summary>
    /// Spot-the-difference entry for a team: unlike the other overloads, index is 0-based, so the
    /// label shows index + 1 and the badge uses index unchanged. Each member fills the matching
    /// cell and m_Player slot.
    /// </summary>
    public void Init(ProtobufPacket._SpotDiffRankItem item, int index)
    {
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.SPOTDIFF]);

        if (item == null)
            return;

        m_RankLabel.text = (index + 1).ToString();
        UpdateRankSprite(index);

        // The score is shown against the total: differences per round times rounds. For example, 5
        // differences and 3 rounds give a total of 15.
        m_ItemLabel2.text = StrDictionary.GetDicByID(8652, item.Score, (int)(GlobeVar._GameConfig.m_nSpotDiffDiffCount * GlobeVar._GameConfig.m_nSpotDiffRoundCount));
        m_ItemLabel3.text = StrDictionary.GetDicByID(8662, item.UseTime);
        DateTime dt = Utils.GetServerAnsiDateTime(item.CreateTime);

        // The loop stops at the shortest of the member list, the cell array and m_Player, so extra
        // members are never shown.
        for (int i = 0; i < item.MemberList.Count && i < m_PlayerNode.Length && i < m_Player.Length; i++)
        {
            // A guid of ulong.MaxValue marks an empty team slot, whose cell stays hidden.
            if (item.MemberList[i].PlayerGuid == ulong.MaxValue)
            {
                m_PlayerNode[i].gameObject.SetActive(false);
            }
            else
            {
                m_PlayerNode[i].gameObject.SetActive(true);
                if( m_Player[i]!=null)
                {
                    m_Player[i].Clear();
                    m_Player[i].m_PlayerIcon = item.MemberList[i].PlayerIcon;
                    m_Player[i].m_PlayerGuid = item.MemberList[i].PlayerGuid;
                    m_Player[i].m_PlayerName = item.MemberList[i].PlayerName;
                    m_Player[i].m_PlayerLevel = item.MemberList[i].PlayerLevel;
                    m_Player[i].m_PlayerHeadFrame = item.MemberList[i].PlayerHeadFrame;
                }

                m_PlayerNode[i].SetPlayerName(item.MemberList[i].PlayerName);
                m_PlayerNode[i].SetPlayerLevel(item.MemberList[i].PlayerLevel);
                m_PlayerNode[i].SetHeadPicAtlas("Photo");
                // Both head widgets are turned on; once the custom texture finishes loading, the
                // player node's load callback hides the sprite.
                m_PlayerNode[i].m_HeadPic.gameObject.SetActive(true);
                m_PlayerNode[i].m_CustomHead.gameObject.SetActive(true);

                m_PlayerNode[i].LoadPlayerHeadTexture(item.MemberList[i].PlayerIcon);
                m_PlayerNode[i].LoadPlayerHeadFrame(item.MemberList[i].PlayerHeadFrame);
                m_PlayerNode[i].ShowPlatMark(item.MemberList[i].platid, item.MemberList[i].TodayMSDKLoginPlat, item.MemberList[i].QQSVipEndTime);    // MSDK--modified
                m_PlayerNode[i].SetGuid(item.MemberList[i].PlayerGuid);
            }
        }

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    // MSDK-weixinćžç¤şćčĄćŚć čŽ°
    public void Init(ProtobufPacket._CSRankItem item, int nIndex)
    {
        // Copy-scene entry shown in the first team cell rather than the right-hand cell, with
        // floor and round labels. It needs m_PlayerNode[0] to exist.
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.COPYSCENE]);

        if (item == null)
            return;

        if (m_PlayerNode.Length <= 0 || null == m_PlayerNode[0])
            return;

        m_PlayerNode[0].gameObject.SetActive(true);

        if (m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.PlayerHead;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.PlayerHeadFrame;
        }

        m_RankLabel.text = nIndex.ToString();
        UpdateRankSprite(nIndex - 1);

        m_PlayerNode[0].SetPlayerName(item.PlayerName);
        m_PlayerNode[0].SetPlayerLevel(item.PlayerLevel);
        m_PlayerNode[0].LoadPlayerHeadFrame(item.PlayerHeadFrame); 
        m_PlayerNode[0].SetHeadPicAtlas("Photo");
        m_PlayerNode[0].ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime); // MSDK-modify
        m_PlayerNode[0].SetGuid(item.PlayerGuid);
        m_PlayerNode[0].LoadPlayerHeadTexture(item.PlayerHead);
        // CSLevel is shown plus one, so a CSLevel of 0 is shown as 1.
        m_LabelFloor.text = StrDictionary.GetClientDictionaryString("#{8880}", item.CSLevel+1);
        m_LabelFloor.gameObject.SetActive(true);
        m_LabelTurn.text = StrDictionary.GetClientDictionaryString("#{8881}", item.PlayRound);
        m_LabelTurn.gameObject.SetActive(true);

        // Same card-slot fill as the arena overload, using the cards this entry used.
        for (int i = 0; i < m_CardItem.Length && i < m_CardsGuid.Length; i++)
        {
            if (i >= item.UseCard.Count || item.UseCard[i] == null)
            {
                m_CardItem[i].gameObject.SetActive(false);
                continue;
            }

            m_CardsGuid[i] = item.UseCard[i].Guid;
            Card cardData = new Card();
            cardData.BuildFromProtoCard(item.UseCard[i]);
            m_CardItem[i].InitArenaRank(cardData);

            m_CardItem[i].gameObject.SetActive(true);
        }

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    // MSDK-weixinćžç¤şćčĄćŚć čŽ°
    public void Init(ProtobufPacket._INTIMACY_RANK item, int nIndex)
    {
        // Intimacy entry: shows the guild name, or a dictionary fallback text when there is none,
        // plus the intimacy count. It checks the right-hand cell but not m_PlayerNode[0].
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.INTIMACY]);

        if (item == null)
            return;

        if (m_PlayerNode.Length <= 0 || null == m_PlayerRightNameNode)
            return;

        m_PlayerRightNameNode.gameObject.SetActive(true);

        if (m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.PlayerHead;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.PlayerHeadFrame;
        }

        m_RankLabel.text = nIndex.ToString();
        UpdateRankSprite(nIndex - 1);

        m_PlayerRightNameNode.SetPlayerName(item.PlayerName);
        m_PlayerRightNameNode.SetPlayerLevel(item.PlayerLevel);

        // The fallback text is used when the field is unset or the name is empty.
        if (item.has_guildName && item.guildName.Length>0)
        {
            m_ItemLabel2.text = item.guildName;
        }
        else
            m_ItemLabel2.text = StrDictionary.GetClientDictionaryString("#{8903}");

        m_ItemLabel3.text = item.Count.ToString();

        m_PlayerRightNameNode.LoadPlayerHeadFrame(item.PlayerHeadFrame);
        m_PlayerRightNameNode.ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime); // MSDK-modify
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_PlayerRightNameNode.SetHeadPicAtlas("Photo");
        m_PlayerRightNameNode.LoadPlayerHeadTexture(item.PlayerHead);

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    /// <summary>
    /// Guild entry used for both guild ranks; type picks the template and the third column. The
    /// message is stored before the null check, so m_GuildBrief is cleared when item is null.
    /// </summary>
    public void Init(ProtobufPacket._GuildBrief item, int nIndex, RANK_TYPE type)
    {
        m_GuildBrief = item;
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)type]);

        if (item == null)
            return;

        if (m_PlayerNode.Length <= 0 || null == m_PlayerRightNameNode)
            return;

        m_PlayerRightNameNode.gameObject.SetActive(true);
        m_RankLabel.text = nIndex.ToString();
        UpdateRankSprite(nIndex - 1);
        m_PlayerRightNameNode.SetPlayerName(item.Name);

        m_ItemLabel2.text = item.OwnerName;

        // GUILDCORE shows the centre core level, and any other type shows the guild gold.
        m_ItemLabel3.text = type == RANK_TYPE.GUILDCORE ? m_GuildBrief.CenterCoreLevel.ToString() : item.GuildGold.ToString();
        // Frame 0 and platform id -1 with a zero end time reset the player-only decorations, since
        // a guild has no player frame.
        m_PlayerRightNameNode.LoadPlayerHeadFrame(0);
        m_PlayerRightNameNode.ShowPlatMark(-1, false, 0);
        // The guild icon is a sprite from the "Guild" atlas, looked up by icon id. If no user-icon
        // row matches, the head sprite is left as it was.
        Tab_UserIcon userIcon = TableManager.GetUserIconByID((int)item.Icon, 0);
        if (userIcon != null)
        {
            AssetManager.SetSprite(m_PlayerRightNameNode.m_HeadPic, "Guild", userIcon.Icon);
            m_PlayerRightNameNode.m_HeadPic.gameObject.SetActive(true);
        }
        m_PlayerRightNameNode.ShowPlayerLevel(false);
        // The custom texture is cleared and hidden so that only the guild sprite shows in the
        // head.
        AssetManager.SetTexture(m_PlayerRightNameNode.m_CustomHead,null);
        m_PlayerRightNameNode.m_CustomHead.gameObject.SetActive(false);

        // Each widget is shown and set only if it is assigned on this row; the frame name comes
        // from GetGuildCoreFrame and may be empty.
        if (m_guildCoreFrame != null)
        {
            SetmGuildCoreFrameState(true);
            m_guildCoreFrame.spriteName = GetGuildCoreFrame(m_GuildBrief.CenterCoreLevel);
        }

        if (m_guildCoreLevelIcon != null)
        {
            SetmGuildCoreLevelIconState(true);
            m_guildCoreLevelIcon.spriteName = GuildCore.GetGuildCenterCoreLevelIconByLevel(m_GuildBrief.CenterCoreLevel);
        }
    }

    public void Init(ProtobufPacket._LuckEmperorRankItem item, int nIndex)
    {
        // Lucky-emperor entry: one player in the right-hand cell, with an empty second column and
        // the score in the third.
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.LUCKEMPEROR]);
        if (item == null)
            return;

        if (m_PlayerNode.Length <= 0 || null == m_PlayerRightNameNode)
            return;

        m_PlayerRightNameNode.gameObject.SetActive(true);

        if (m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.PlayerHead;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.PlayerHeadFrame;
        }

        this.m_RankLabel.text = nIndex.ToString();
        this.UpdateRankSprite(nIndex - 1);
        m_PlayerRightNameNode.SetPlayerName(item.PlayerName);
        m_PlayerRightNameNode.SetPlayerLevel(item.PlayerLevel);
        this.m_ItemLabel2.text = string.Empty;
        this.m_ItemLabel3.text = item.Score.ToString();

        m_PlayerRightNameNode.LoadPlayerHeadFrame(item.PlayerHeadFrame);
        m_PlayerRightNameNode.ShowPlatMark(item.platid, item.TodayMSDKLoginPlat, item.QQSVipEndTime); // MSDK-modify
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_PlayerRightNameNode.SetHeadPicAtlas("Photo");
        m_PlayerRightNameNode.LoadPlayerHeadTexture(item.PlayerHead);

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    public void Init(ProtobufPacket._FairRankItem item, int nIndex)
    {
        // Fair-rank entry: the second column is hidden even before the null check, and the reward
        // row for this 1-based position decides whether a title is shown.
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.FAIR_RANK]);
		m_ItemLabel2.gameObject.SetActive(false);

        if (item == null)
        {
            return;
        }

        if (m_PlayerNode.Length <= 0 || null == m_PlayerNode[0])
        {
            return;
        }

        // A position with no reward row stops the fill, so no player cell is shown.
        Tab_FairRankAward data = FairRankItem.GetFairRankAwardByPos(nIndex);
        if (null == data)
        {
            return;
        }

        m_PlayerRightNameNode.gameObject.SetActive(true);
        
        if(m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.HeadIcon;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.HeadFrame;
            // With no guild data in this message, the guild is set to guid ulong.MaxValue and an
            // empty name for the head menu.
            m_Player[0].m_PlayerGuildGuid = ulong.MaxValue;
            m_Player[0].m_PlayerGuildName = string.Empty;
        }

        m_RankLabel.text = nIndex.ToString();
        UpdateRankSprite(nIndex - 1);

        m_NameUpLabel.gameObject.SetActive(true);
        m_NameUpLabel.text = item.PlayerName;
        
        m_PlayerRightNameNode.SetPlayerName(string.Empty);
        m_PlayerRightNameNode.SetPlayerLevel(item.PlayerLevel);
        m_PlayerRightNameNode.LoadPlayerHeadFrame(item.HeadFrame);
        m_PlayerRightNameNode.ShowPlatMark(item.PlatId, item.IsTodayMSDKLoginPlat, item.QQSVipEndTime);
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_PlayerRightNameNode.SetHeadPicAtlas("Photo");
        m_PlayerRightNameNode.LoadPlayerHeadTexture(item.HeadIcon);
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_LabelFloor.text = StrDictionary.GetClientDictionaryString("#{8879}", item.Score);
        m_LabelFloor.gameObject.SetActive(true);

        //ćžç¤şç§°ĺˇ
        if (data.TitleId != -1)
        {
            m_ParamUITitle.Show(data.TitleId, string.Empty);
        }

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    public void Init(ProtobufPacket._MasterRankItem item, int nIndex)
    {
        // Master-rank entry: one player in the right-hand cell, with the score in the second
        // column, which is made visible.
        UpdateItemWidgetShow(GlobeVar.m_RankShowTemplate[(int)RANK_TYPE.MASTER_RANK]);

        if (item == null)
        {
            return;
        }

        if (m_PlayerNode.Length <= 0 || null == m_PlayerRightNameNode)
        {
            return;
        }

        m_PlayerRightNameNode.gameObject.SetActive(true);

        if (m_Player.Length > 0 && m_Player[0] != null)
        {
            m_Player[0].Clear();
            m_Player[0].m_PlayerGuid = item.PlayerGuid;
            m_Player[0].m_PlayerIcon = item.HeadIcon;
            m_Player[0].m_PlayerName = item.PlayerName;
            m_Player[0].m_PlayerLevel = item.PlayerLevel;
            m_Player[0].m_PlayerHeadFrame = item.HeadFrame;
        }

        m_RankLabel.text = nIndex.ToString();
        UpdateRankSprite(nIndex - 1);

        m_PlayerRightNameNode.SetPlayerName(item.PlayerName);
        m_PlayerRightNameNode.SetPlayerLevel(item.PlayerLevel);
        m_PlayerRightNameNode.LoadPlayerHeadFrame(item.HeadFrame);
        m_PlayerRightNameNode.ShowPlatMark(item.PlatId, item.IsTodayMSDKLoginPlat, item.QQSVipEndTime); // MSDK-modify
        m_PlayerRightNameNode.SetGuid(item.PlayerGuid);
        m_PlayerRightNameNode.SetHeadPicAtlas("Photo");
        m_PlayerRightNameNode.LoadPlayerHeadTexture(item.HeadIcon);
        m_ItemLabel2.text = item.Score.ToString();
        m_ItemLabel2.gameObject.SetActive(true);

        SetmGuildCoreFrameState(false);
        SetmGuildCoreLevelIconState(false);
    }

    // ć šćŽćďźčŽžç˝Žéć°çĺ¤ćďź
    private void UpdateRankSprite(int nRank)
    {
        // Indices inside the special-sprite array get their own badge, and any other index
        // (negative or past the end) gets the common one. With 3 special sprites, ranks 1–3 get a
        // special badge and rank 4 (index 3) gets the common one.
        if (nRank >= 0 && nRank < GlobeVar.m_RankListItemSpecialSprite.Length)
            m_RankSprite.spriteName = GlobeVar.m_RankListItemSpecialSprite[nRank];
        else
            m_RankSprite.spriteName = GlobeVar.m_RankListItemCommonSprite;
    }

    /// <summary>
    /// Resets the row before each fill. Label visibility and the card node follow the template, and
    /// the param texture, name label, floor, turn and title widgets are hidden. Every player cell
    /// is hidden with its level shown again. A null template returns at once with no reset.
    /// </summary>
    private void UpdateItemWidgetShow(RankItemShowTemplate template)
    {
        if (template == null)
            return;

        m_ItemLabel1.gameObject.SetActive(template.m_bL1Show);
        m_ItemLabel2.gameObject.SetActive(template.m_bL2Show);
        m_ItemLabel3.gameObject.SetActive(template.m_bL3Show);

        m_ParamTexture.gameObject.SetActive(false);
        m_NameUpLabel.gameObject.SetActive(false);
        m_CardNode.SetActive(template.m_bShowCards);
        m_LabelFloor.gameObject.SetActive(false);
        m_LabelTurn.gameObject.SetActive(false);

        for (int i = 0; i < m_PlayerNode.Length; i++ )
        {
            // Level display is turned back on because the guild overload turns it off on the
            // right-hand cell.
            m_PlayerNode[i].ShowPlayerLevel(true);
            m_PlayerNode[i].gameObject.SetActive(false);
        }

        m_PlayerRightNameNode.ShowPlayerLevel(true);
        m_PlayerRightNameNode.gameObject.SetActive(false);

        // Fills empty entries so the click handler and the Init bodies find an object at every
        // index.
        for (int i = 0; i < m_Player.Length; i++ )
        {
            if(m_Player[i] == null)
            {
                m_Player[i] = new RankItemPlayerInfo();
            }
        }
        m_ParamUITitle.gameObject.SetActive(false);
    }

    //čˇĺćäźćŻä¸­ĺżć çĄŹĺ¸ç˝ĺç
    private string GetGuildCoreFrame(int level)
    {
        // Returns an empty sprite name when player data or guild core data is not loaded.
        // Otherwise the frame comes from the centre core level.
        if (GameManager.PlayerDataPool == null)
        {
            return string.Empty;
        }

        if (GameManager.PlayerDataPool.GuildCoreData == null)
        {
            return string.Empty;
        }
        return GuildCore.GetGuildCenterCoreFrameByLevel(GuildCoreType.CentreCore, level);
    }

    /// <summary>
    /// Shows or hides the core frame, doing nothing when the widget is not assigned on this row.
    /// </summary>
    private void SetmGuildCoreFrameState(bool state)
    {
        if (m_guildCoreFrame != null)
        {
            m_guildCoreFrame.gameObject.SetActive(state);
        }
    }

    /// <summary>
    /// Shows or hides the core level icon, doing nothing when the widget is not assigned on this
    /// row.
    /// </summary>
    private void SetmGuildCoreLevelIconState(bool state)
    {
        if (m_guildCoreLevelIcon != null)
        {
            m_guildCoreLevelIcon.gameObject.SetActive(state);
        }
    }
}
