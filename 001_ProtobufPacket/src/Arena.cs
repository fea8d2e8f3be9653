/*
 * Keeps the client's copy of the player's arena state and answers questions about it. ArenaData is
 * fed by four server packets. A sync replaces the whole record, and an update patches only the
 * fields the packet marks as present. The two rank packets store the player's position. After each
 * one, the arena UI is notified if it is open. The derived checks (provisional status, current
 * level, ban-pick) read that record against global config, and ArenaTool turns score into a level
 * through the arena level table. ArenaTool also works out the open hours and the current season
 * from the server clock.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.LogicObj;
using Games.UI;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Network;
using UnityEngine.UI;
using UnityEngine;

public class ArenaData
{
    /// <summary>
    /// Holds the raw server record; a sync packet replaces it wholesale and an update packet
    /// patches it field by field.
    /// </summary>
    ProtobufPacket._ArenaData m_ProtoArenaData = new ProtobufPacket._ArenaData();
    /// <summary>
    /// -1 means no rank packet has arrived since the last CleanUp.
    /// </summary>
    int m_RankPos                   = -1;
    /// <summary>
    /// -1 until an update packet carries the level or a caller sets it.
    /// </summary>
    int m_EnterArenaLevel           = -1;
    

	////////////////////////////////////////////////////////////////////////////////
	//
	// 公共函数 
	//
	////////////////////////////////////////////////////////////////////////////////
	public ArenaData( )
    {
        CleanUp();
    }
    /// <summary>
    /// Zeroes the counters on the current record and returns both cached values to -1;
    /// IsSeasonAward is left as it is.
    /// </summary>
    public void CleanUp()
    {
        m_ProtoArenaData.Score = 0;
        m_ProtoArenaData.WeekBadge = 0;
        m_ProtoArenaData.WeekPlay = 0;
        m_ProtoArenaData.SeasonPlay = 0;
        m_ProtoArenaData.Combo = 0;
        m_ProtoArenaData.ProvisionalWin = 0;
        m_ProtoArenaData.ProvisionalCombo = 0;
        m_ProtoArenaData.ProvisionalComboMax = 0;
        m_ProtoArenaData.SeasonWin = 0;
        m_RankPos = -1;
        m_EnterArenaLevel = -1;
    }

    public void HandlePacket(ProtobufPacket.GC_ARENA_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }
        m_ProtoArenaData = packet.ArenaData;
    }

    public void HandlePacket(ProtobufPacket.GC_ARENA_RANK packet)
    {
        if (packet == null)
        {
            return;
        }
        // Stored before the controllers run, so RankPos already holds the new value when they are
        // called.
        m_RankPos = (int)packet.MyRankPos;

		if (ArenaController.Instance != null)
		{
			ArenaController.Instance.HandleRank( packet );
		}

        //竞技排行榜请求
        if (null != RankController.Instance() && RankController.Instance().CurRankType == RANK_TYPE.ARENA)
        {
            // Only forwarded when the rank list currently shown is the arena one.
            RankController.Instance().UpdateInfo_Arena(packet);
        }
    }

    public void HandlePacket(ProtobufPacket.GC_ARENA_RANKPOS packet)
    {
        if (packet == null)
        {
            return;
        }
        m_RankPos = (int)packet.MyRankPos;

		if (ArenaController.Instance != null)
		{
			ArenaController.Instance.HandleRankPos();
		}
        
    }

    public void HandlePacket(ProtobufPacket.GC_ARENA_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }

        // Each field is copied only when its has_ flag is set, so an update carrying just Score
        // leaves WeekPlay and the rest untouched; the provisional counters and SeasonWin are not
        // updated here.
        if (packet.ArenaData.has_Score)
        {
			m_ProtoArenaData.Score = packet.ArenaData.Score;
        }
        if (packet.ArenaData.has_WeekBadge)
        {
            m_ProtoArenaData.WeekBadge = packet.ArenaData.WeekBadge;
        }
        if (packet.ArenaData.has_WeekPlay)
        {
            m_ProtoArenaData.WeekPlay = packet.ArenaData.WeekPlay;
        }
        if (packet.ArenaData.has_SeasonPlay)
        {
            m_ProtoArenaData.SeasonPlay = packet.ArenaData.SeasonPlay;
        }
        if (packet.ArenaData.has_Combo)
        {
            m_ProtoArenaData.Combo = packet.ArenaData.Combo;
        }
        if (packet.ArenaData.has_IsSeasonAward)
        {
            m_ProtoArenaData.IsSeasonAward = packet.ArenaData.IsSeasonAward;
        }
        if ( packet.has_EnterArenaLevel )
        {
            EnterArenaLevel = packet.EnterArenaLevel;
        }
        
        // UI is refreshed unless the packet explicitly sets WithoutUI to true: a missing flag and
        // a flag set to false both refresh.
        if (!packet.has_WithoutUI || !packet.WithoutUI)
        {
            if( ArenaController.Instance != null )
            {
                ArenaController.Instance.HandleArenaUpdate();
            }
            if( ArenaPreviewWindow.Instance != null )
            {
                ArenaPreviewWindow.Instance.HandleArenaUpdate();
            }
        }
    }

    public _ArenaData ProtoArenaData
    {
        get { return m_ProtoArenaData; }
    }

    public int RankPos
    {
        get { return m_RankPos; }
    }

    public int EnterArenaLevel
    {
        get { return m_EnterArenaLevel; }
        set { m_EnterArenaLevel = value; }
    }

    /// <summary>
    /// Provisional while fewer season games have been played than the config threshold; with a
    /// threshold of 10, 9 games is provisional and 10 is not.
    /// </summary>
    public bool IsProvisional()
    {
        return m_ProtoArenaData.SeasonPlay < GlobeVar._GameConfig.m_nArenaProvisionalPlay;
    }

    public int GetCurArenaLevel()
    {
        return ArenaTool.GetLevelByScore(m_ProtoArenaData.Score);
    }

    /// <summary>
    /// Ban-pick applies only when the config switch is on, the player is past the provisional
    /// games, and the level from the current score reaches the configured level.
    /// </summary>
    public bool IsBanPick()
    {
        if ( !GlobeVar._GameConfig.m_bIsBanPickOpen )
        {
            return false;
        }
        if ( IsProvisional() )
        {
            return false;
        }
        int nlevel = GetCurArenaLevel();
        if ( nlevel >= GlobeVar._GameConfig.m_nBanPickAreanLevel )
        {
            return true;
        }
        return false;
    }
}

public class ArenaTool
{
    /// <summary>
    /// Walks the level table in enumeration order, using the first row of each entry, and keeps the
    /// Id of the last row whose ScoreMin the score reaches, stopping at the first it doesn't; this
    /// relies on rows coming in rising ScoreMin order. With ScoreMin 0, 1000, 2000 for Ids 1, 2, 3,
    /// a score of 1500 gives 2; a score below the first ScoreMin gives 0.
    /// </summary>
    static public int GetLevelByScore( int score )
    {
        int level = 0;
        foreach( KeyValuePair< int, List<Tab_ArenaLevel> > kvp in TableManager.GetArenaLevel() )
        {
            if ( kvp.Value == null || kvp.Value.Count < 1 )
            {
                continue;
            }
            Tab_ArenaLevel info = kvp.Value[ 0 ];
            if ( info == null )
            {
                continue;
            }

            if ( score < info.ScoreMin )
            {
                break;
            }
            level = info.Id;
        }
        return level;
    }

    /// <summary>
    /// True inside either of two half-open hour windows on the server clock: with open 12 and close
    /// 14, 13:59 counts and 14:00 does not. A window whose open hour is not below its close hour
    /// never matches.
    /// </summary>
    static public bool IsInOpenTime()
    {
        DateTime date = Utils.GetServerDateTime();
        return ( date.Hour >= GlobeVar._GameConfig.m_nArenaOpenTime && date.Hour < GlobeVar._GameConfig.m_nArenaCloseTime ) ||
            ( date.Hour >= GlobeVar._GameConfig.m_nArenaOpenTime2 && date.Hour < GlobeVar._GameConfig.m_nArenaCloseTime2 );
    }

    /// <summary>
    /// Fills the four configured hours into a localized string, in the order open, close, open2,
    /// close2.
    /// </summary>
    static public string GetOpenTimeInfo()
    {
        return StrDictionary.GetDicByID( 8525,
            GlobeVar._GameConfig.m_nArenaOpenTime,
            GlobeVar._GameConfig.m_nArenaCloseTime,
            GlobeVar._GameConfig.m_nArenaOpenTime2,
            GlobeVar._GameConfig.m_nArenaCloseTime2 );
    }

    /// <summary>
    /// Returns the season as year*100+month, where a month's season begins on its first Monday;
    /// days before that still belong to the previous month's season.
    /// </summary>
    static public int GetCurSeason()
    {
        DateTime date = Utils.GetServerDateTime();
        // From the 7th on, the first Monday has always passed.
        if ( date.Day >= 7 )
        {
            return date.Year * 100 + date.Month;
        }

        // Weekdays are renumbered Monday 1 to Sunday 7; day >= that number holds exactly when this
        // week's Monday falls inside the current month. The 3rd on a Wednesday (3) gives the
        // current month, the 2nd on a Friday (5) the previous one, and early January before its
        // first Monday gives December of the previous year.
        int weekDayBegin = (int)date.DayOfWeek;
        if ( weekDayBegin == (int)DayOfWeek.Sunday ) weekDayBegin = 7;

        if ( date.Day >= weekDayBegin )
        {
            return date.Year * 100 + date.Month;
        }
        if ( date.Month == 1 )
        {
            return ( date.Year - 1 ) * 100 + 12;
        }
        return date.Year * 100 + ( date.Month - 1 );
    }
}
