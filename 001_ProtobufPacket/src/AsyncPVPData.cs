/*
 * Holds the player data list for this mode in two orders: the assigned list sorted by grade for
 * display, and a copy of the players in arrival order for looking up server indices. Buff checks
 * map a buff id to its buff table key and test that key against the data's buff list.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using Games.UI;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 冠军试练玩家数据
/// </summary>
public class AsyncPVPData
{
    public _ASYNC_PVP_DATA_FOR_CLIENT _data;
    public _ASYNC_PVP_DATA_FOR_CLIENT _serverData;

    public bool IsOpenTips = false;

	public _ASYNC_PVP_DATA_FOR_CLIENT Data
	{
		get {return _data;}
		// Copies the players, in arrival order, into a separate object before Sort reorders
		// Data.players; only the player list is copied. Assigning null clears both.
		set 
        {
            _data = value;
            _serverData = value;
            if ( _data != null )
            {
                _serverData = new _ASYNC_PVP_DATA_FOR_CLIENT();
                _serverData.players = new List<ProtobufPacket._ASYNC_PVP_PLAYER_FOR_CLIENT>();
                _serverData.players.AddRange( _data.players );
                Sort();
            }
        }
	}
    /// <summary>
    /// Position in arrival order, or -1 when there is no data or no match.
    /// </summary>
    public int GetIndex( _ASYNC_PVP_PLAYER_FOR_CLIENT player )
    {
        if ( _serverData == null || _serverData.players == null )
        {
            return -1;
        }
        return _serverData.players.IndexOf( player );
    }

    /// <summary>
    /// Finds the table key whose first row has this BuffId; with no match the key stays -1 and the
    /// result is false.
    /// </summary>
    public bool IsHaveBuffId( int nBuffId )
    {
        int nBuffIdx = -1;
        foreach( KeyValuePair<int, List<Tab_AsyncPVPBuffs>> pair in TableManager.GetAsyncPVPBuffs() )
        {
            if ( pair.Value[0].BuffId == nBuffId )
            {
                nBuffIdx = pair.Key;
                break;
            }
        }
        return IsHaveBuffIndex( nBuffIdx );
    }

    public bool IsHaveBuffIndex( int nBuffIdx )
    {
        if ( nBuffIdx <= -1 || Data == null || Data.otherInfo == null || Data.otherInfo.buffs == null )
        {
            return false;
        }

        return Data.otherInfo.buffs.Contains( nBuffIdx );
    }

    /// <summary>
    /// Ascending by grade, then descending by guid within a grade: guids 5 and 9 at one grade put 9
    /// first. A null on either side compares equal.
    /// </summary>
    public void Sort()
    {
        Data.players.Sort(delegate(_ASYNC_PVP_PLAYER_FOR_CLIENT a, _ASYNC_PVP_PLAYER_FOR_CLIENT b)
        {
            if (a == null || b == null)
            {
                return 0;
            }
            if (a.grade != b.grade)
            {
                if (b.grade > a.grade)
                {
                    return -1;
                }
                return 1;
            }
            if (a.guid == b.guid)
            {
                return 0;
            }
            if (b.guid > a.guid)
            {
                return 1;
            }
            return -1;
        });
    }
}
