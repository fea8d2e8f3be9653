/*
 * Holds the client's guild-battle state: the guild and member records, the player's own attack
 * record, allied and enemy card lists, and derived flags that UI code polls for red dots and
 * joining. Other code assigns the public fields, and the properties and lookups read them on
 * demand by scanning member and card lists each time instead of caching results. mStaticPlayerInfo
 * finds the logged-in player's entry in mStaticGuildInfo and feeds IsCardListRed and IsGVGCard.
 * The constructor subscribes GVGDaily00 to the day-change event. On each day change it clears the
 * per-day battle data, resets the join state on the join weekday and closes the battle map
 * windows.
 */
using System;
using Games;
using Games.GlobeDefine;




/// <summary>
/// 公会战数据.
/// </summary>
public class GVG
{
    public GVG()
    {
        // Hooks the day-change event so per-day fields are reset without any caller having to
        // invoke GVGDaily00.
        UIDelegate.OnDiffDay00 += GVGDaily00;
    }

    ~GVG()
    {
        UIDelegate.OnDiffDay00 -= GVGDaily00;
    }

    /// <summary>
    /// 公会战静态数据.
    /// </summary>
    public ProtobufPacket._DBGuildBattle_Member mStaticPlayerInfo
    {
        get
        {
            // Returns null both when guild data has not arrived and when no user is logged in, so
            // every caller must null-check the result.
            if (mStaticGuildInfo == null || LoginData.user == null)
                return null;

            // Linear scan by player guid; the first matching member is returned, so a later
            // duplicate entry for the same guid is never seen.
            for (int i = 0; i < mStaticGuildInfo.member.Count; ++i)
            {
                if (mStaticGuildInfo.member[i].player == LoginData.user.guid)
                {
                    return mStaticGuildInfo.member[i];
                }
            }

            return null;
        }
    }

    /// <summary>
    /// 工会是否加入.
    /// </summary>
    public bool IsJoin
    {
        get
        {
            if (mStaticGuildInfo == null)
                return false;

            // Only the JOIN state counts as joined; with no guild data the guild is treated as not
            // joined.
            return mStaticGuildInfo.state == ProtobufPacket._DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.JOIN;
        }
    }

    /// <summary>
    /// 工会静态数据.
    /// </summary>
    public ProtobufPacket._DBGuildBattle_Guild mStaticGuildInfo;

    /// <summary>
    /// 个人动态数据.
    /// </summary>
    public ProtobufPacket.GuildBattle_Player mAttachInfo;

    /// <summary>
    /// 当前拥有的挑战次数.
    /// </summary>
    public int MyAttachCount
    {
        get
        {
            // With no personal record yet, the player is treated as having used no attempts, so
            // the full maximum is available.
            if (mAttachInfo == null)
                return GlobeVar.GVG_PLAYER_ATTACH_MAX;

            // Remaining attempts are the maximum minus attempts already used; if the maximum were
            // 3 and attachCount 1, this gives 2. The result is not clamped at zero.
            return GlobeVar.GVG_PLAYER_ATTACH_MAX - mAttachInfo.attachCount;
        }
    }

    /// <summary>
    /// 可以领奖.
    /// </summary>
    public bool IsAwardRed
    {
        get
        {
            if (GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo != null)
            {
                // Any pending award entry lights the red dot; the count itself is not otherwise
                // used.
                return GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo.award.Count > 0;
            }

            return false;
        }
    }

    /// <summary>
    /// 防守队员人数.
    /// </summary>
    public int GuildDefendMemberCount
    {
        get
        {
            if (mStaticGuildInfo == null)
                return 0;

            // Counts members whose state is DEFEND; IsMyGuildRed and IsCanJoin both depend on this
            // count.
            int iCount = 0;
            for (int i = 0; i < mStaticGuildInfo.member.Count; ++i)
            {
                if (mStaticGuildInfo.member[i].state == ProtobufPacket._DBGuildBattle_Member.GUILD_BATTLE_MSTATE.DEFEND)
                    ++iCount;
            }

            return iCount;
        }
    }

    /// <summary>
    /// 公会GVG红点.
    /// </summary>
    public bool IsMyGuildRed
    {
        get
        {
            // Red when the player leads the guild and no member is set to defend yet, or when an
            // award can be collected, so the defender prompt only appears for the leader.
            return (GameManager.PlayerDataPool.GuildData.IsLeader && GuildDefendMemberCount <= 0)  || IsAwardRed;
        }
    }

    /// <summary>
    /// 领取红奖励.
    /// </summary>
    public ProtobufPacket._DB_GuildBattle_CardList_Guild m_RedCardList;

    /// <summary>
    /// 红色阵点数据.
    /// </summary>
    public ProtobufPacket.GuildBattle_Guild mDefendGuild;

    /// <summary>
    /// 红色阵点攻击数据.
    /// </summary>
    public ProtobufPacket.GuildBattle_Guild_Attach mAttachGuild;


    /// <summary>
    /// 红色阵点数据.
    /// </summary>
    public ProtobufPacket.GuildBattle_Guild redDefendGuild;

    /// <summary>
    /// 红色阵点攻击数据.
    /// </summary>
    public ProtobufPacket.GuildBattle_Guild_Attach redAttachGuild;

    //地图战斗类型.
    public ProtobufPacket.GC_RET_GVG_ACTIVE_INFO.GVG_GAME_TYPE m_BattleType;

    /// <summary>
    /// 有卡牌可以上阵.
    /// </summary>
    public bool IsCardListRed
    {
        get
        {
            // Read once into a local because each access to the property rescans the member list.
            ProtobufPacket._DBGuildBattle_Member player = mStaticPlayerInfo;
            if (player == null)
                return false;

            // Red when either of the two lineups is still empty.
            return player.cardList1.Count <= 0 || player.cardList2.Count <= 0;
        }
    }

    /// <summary>
    /// 首先你至少打过一场.
    /// 我挑战过的卡牌.
    /// </summary>
    public ProtobufPacket._DB_GuildBattle_CardList_Guild m_MyGuildCardList;

    /// <summary>
    /// 我已经打过的卡牌，无论是否成功.
    /// </summary>
    /// <param name="card"></param>
    /// <returns></returns>
    public bool IsGVGCard(UInt64 card)
    {
        // Checks both lineups of the player's own member record; the unsigned guid is cast to long
        // to match the stored field, which in the default unchecked context keeps the same bit
        // pattern.
        ProtobufPacket._DBGuildBattle_Member player = mStaticPlayerInfo;
        if (player != null)
        {
            for (int i = 0; i < player.cardList1.Count; ++i)
            {
                if (player.cardList1[i].cardGuid == (long)card)
                    return true;
            }

            for (int i = 0; i < player.cardList2.Count; ++i)
            {
                if (player.cardList2[i].cardGuid == (long)card)
                    return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 友军挑战卡牌.
    /// </summary>
    /// <param name="player"></param>
    /// <param name="card"></param>
    /// <returns></returns>
    public ProtobufPacket._CARD GetGuildCard(ulong player, ulong card)
    {
        // Searches the allied card lists and returns null if they have not been received.
        if (m_MyGuildCardList == null)
            return null;

        for (int i = 0; i < m_MyGuildCardList.info.Count; ++i)
        {
            ProtobufPacket._DB_GuildBattle_CardList_Member member = m_MyGuildCardList.info[i];
            // Only the first entry for this player is searched; the break after both lists means a
            // later entry for the same player is never examined.
            if (member.player == player)
            {
                for (int j = 0; j < member.cardList1.Count; ++j)
                {
                    // Lineup 1 is checked before lineup 2, so a guid present in both returns the
                    // lineup 1 record.
                    if (member.cardList1[j].Guid == card)
                    {
                        return member.cardList1[j];
                    }
                }

                for (int j = 0; j < member.cardList2.Count; ++j)
                {
                    if (member.cardList2[j].Guid == card)
                    {
                        return member.cardList2[j];
                    }
                }
                // 找到相关的人.
                break;
            }
        }

        return null;
    }

    /// <summary>
    /// 敌军挑战卡牌.
    /// </summary>
    /// <param name="player"></param>
    /// <param name="card"></param>
    /// <returns></returns>
    public ProtobufPacket._CARD GetRedGuildCard(ulong player, ulong card)
    {
        // Same lookup as GetGuildCard, but over the enemy card lists in m_RedCardList.
        if (m_RedCardList == null)
            return null;

        for (int i = 0; i < m_RedCardList.info.Count; ++i)
        {
            ProtobufPacket._DB_GuildBattle_CardList_Member member = m_RedCardList.info[i];
            if (member.player == player)
            {
                for (int j = 0; j < member.cardList1.Count; ++j)
                {
                    if (member.cardList1[j].Guid == card)
                    {
                        return member.cardList1[j];
                    }
                }

                for (int j = 0; j < member.cardList2.Count; ++j)
                {
                    if (member.cardList2[j].Guid == card)
                    {
                        return member.cardList2[j];
                    }
                }
                // 找到相关的人.
                break;
            }
        }

        return null;
    }

    /// <summary>
    /// 使用过的卡牌.
    /// </summary>
    /// <param name="card"></param>
    /// <returns></returns>
    public bool IsCardUsed(ulong card)
    {
        if (mAttachInfo == null)
            return false;

        for (int i = 0; i < mAttachInfo.useCardHistroy.Count; ++i)
        {
            if (mAttachInfo.useCardHistroy[i] == card)
                return false;
        }

        return true;
    }

    /// <summary>
    /// 是否没有死亡的卡牌.
    /// </summary>
    /// <param name="card"></param>
    /// <returns></returns>
    public bool IsCardDied(ulong card)
    {
        if (mAttachInfo == null)
           return false;

        for (int i = 0; i < mAttachInfo.diedCardHistroy.Count; ++i)
        {
            if (mAttachInfo.diedCardHistroy[i] == card)
                return false;
        }

        return true;
    }

    //攻击本方的点.
    public string mDefendGuildName = string.Empty;

    /// <summary>
    /// Set back to true on each day change by GVGDaily00.
    /// </summary>
    public bool mNeedShowBattleStart = true;

    public int AttachGuildPoint
    {
        get
        {
            // The point value is the maximum split evenly across the enemy's teams. With 4 teams
            // and a maximum of 100, (1/4)*100 = 25, and the int cast truncates toward zero. Zero
            // teams returns 0 before any division.
            int iTeamCount = GVGInterface.GetTeamCount(redDefendGuild); 
            if (iTeamCount == 0)
                return 0;

            return (int)((1f / iTeamCount) * GlobeVar.GVG_ATTACH_GUILD_POINT_MAX);
        }
    }

    /// <summary>
    /// 可以报名.
    /// </summary>
    public bool IsCanJoin
    {
        get
        {
            // Joining needs at least the configured number of members in the DEFEND state.
            return GuildDefendMemberCount >= GlobeVar.GVG_JOIN_NEED_MEMBER;
        }
    }

    public void GVGDaily00()
    {
        // Only on the join weekday does the guild's state drop back to NOT_JOIN, so the guild must
        // join again. On other days the join state carries over.
        if (Utils.GetServerDateTime().DayOfWeek == GlobeVar.GVG_JOIN_WDAY)
        {
            if (mStaticGuildInfo != null)
                mStaticGuildInfo.state = ProtobufPacket._DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.NOT_JOIN;
        }

        // Clears the attack record, the defend and enemy records, the enemy card list, the
        // defended-guild name and the battle-start flag. mStaticGuildInfo, mAttachGuild and
        // m_MyGuildCardList are kept.
        mAttachInfo = null;
        mDefendGuild = null;
        redAttachGuild = null;
        redDefendGuild = null;
        m_RedCardList = null;
        mDefendGuildName = string.Empty;
        mNeedShowBattleStart = true;
        m_RedCardList = null;

        // Closes both battle map windows so they do not keep showing the data just cleared.
        UIManager.CloseUI(UIInfo.GVGMapRoot, false);
        UIManager.CloseUI(UIInfo.GVGMapPointRoot, false);
    }
}
