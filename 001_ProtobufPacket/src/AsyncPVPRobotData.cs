/*
 * Tracks the robot opponents the server sends in one packet and turns each slot's data into a
 * state for the UI and for a marker over a scene NPC. Initialize must be called with the packet
 * before the per-slot lookups find any server data. Slots are addressed by their index in the
 * server list, which is also used as the robot NPC table id. GetNPCState decides each slot from
 * hero level, the table's open level and the server's cooldown end time. IsBattle, GetCurReadyNPC,
 * GetTimeToString and RefreshScenesNpcNotice all build on that state.
 */
using System;
using System.Collections.Generic;
using ProtobufPacket;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;
using UnityEngine;

/// <summary>
/// 冠军试练机器人数据
/// </summary>
public class AsyncPVPRobotData
{
    const int MAX_NOTICE_COUNT = 1; //NPC头顶最大显示Notice数目

    ProtobufPacket.GC_ASYNC_PVP_ROBOT _data;
    private const int _MAX_PLAYER_COUNT = 8; //最多8目前的版本
    private const int _MAX_NOTICE_COUNT = 3;
    /// <summary>
    /// Scratch list of cooling slot indices, cleared and reused on each GetCurReadyNPC call.
    /// </summary>
    List<int> tempArr = new List<int>();
    /// <summary>
    /// -1 means no NPC is selected.
    /// </summary>
    private int m_curIndex = -1;
    private const int NoticeIDBegin = 15501;//机器人开始公告ID
    Games.LogicObj.Obj_NPC _scenesNPC = null;
    HeroData m_heroData = null; //客户端维护的英雄数据，不要从服务器取数据
    /// <summary>
    /// Maps slot index to notice id, filled once in the constructor as the base id plus the index
    /// for slots 0 to 7.
    /// </summary>
    private Dictionary<int, int> m_noticeIDDic = new Dictionary<int, int>();

    private const int MAIN_SCENES_NPC_ID_DAY = 1065;//野外场景挑战冠军试练角色的ID
    private const int VICTORY_MAX_TIME = 3;//最多挑战的三个，如果有能改一个数据表字段

    public AsyncPVPRobotData()
    {
        for (int i = 0; i < _MAX_PLAYER_COUNT; ++i )
        {
            if (m_noticeIDDic.ContainsKey(i))
            {
                continue;
            }
            m_noticeIDDic[i] = NoticeIDBegin + i;
        }
        // May find no NPC; RefreshScenesNpcNotice looks again when it runs.
        _scenesNPC = ObjManager.GetObjNPCBySceneNPCID(MAIN_SCENES_NPC_ID_DAY);
    }

    public GC_ASYNC_PVP_ROBOT Data
    {
        get
        {
            return _data;
        }
    }

    public int CurIndex
    {
        get
        {
            return m_curIndex;
        }
        set
        {
            m_curIndex = value;
        }
    }

    public void Initialize( GC_ASYNC_PVP_ROBOT data )
    {
        _data = data;
        // Hero data is cached here and fetched again by GetNPCState if still null.
        m_heroData = GameManager.PlayerDataPool.PlayerHeroData;
    }

    public _DBTelePortRobot GetDataByIndex( int index )
    {
        if ( _data == null )
        {
            return null;
        }
        List<_DBTelePortRobot> list = _data.data;
        if ( list == null || list.Count <= 0 )
        {
            return null;
        }
        // Out-of-range indices, including -1, return null rather than throwing.
        if ( index < 0 || index >= list.Count )
        {
            return null;
        }
        return list[ index ];
    }

    /// <summary>
    /// 取当前选择的NPC数据
    /// </summary>
    /// <returns></returns>
    public _DBTelePortRobot GetCurNPCData()
    {
        if ( CurIndex == -1 )
        {
            return null;
        }
        return GetDataByIndex( CurIndex );
    }

    /// <summary>
    /// 当前NPC是否需要显示推荐
    /// </summary>
    /// <returns></returns>
    public bool isShowRecommend()
    {
        _DBTelePortRobot curNpcData = GetCurNPCData();
        if ( curNpcData == null )
        {
            return false;
        }
        // Recommended while the current NPC has been beaten fewer than VICTORY_MAX_TIME times;
        // with no selection the result is false.
        if ( curNpcData.curFinishCount < VICTORY_MAX_TIME )
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 通过服务器位置取得NPC状态
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public ASYNC_PVP_ROBOT_NPC_STATE GetNPCState( int index )
    {
        if ( m_heroData == null )
        {
            m_heroData = GameManager.PlayerDataPool.PlayerHeroData;
        }
        if ( m_heroData == null )
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.INVALID;
        }
        // Checks run in the order hero data, table row, level gate, server row, cooldown; because
        // the level gate comes first, a locked slot reports NOTOPEN even when the server sent no
        // row for it.
        int heroLevel = ( int )m_heroData.Level;
        // 根据服务器Index 获得 NPC配置的 openLevel
        Tab_AsyncPVPRobotsNpc robotsNpc = TableManager.GetAsyncPVPRobotsNpcByID( index, 0 );
        if ( robotsNpc == null )
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.INVALID;
        }
        //玩家所达到的level，根据服务器传过来的机器人数据中， 取得 openLevle 配置对应的 level ，判断玩家是否已达到
        if ( heroLevel < robotsNpc.OpenLevel )
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.NOTOPEN;
        }
        _DBTelePortRobot robotServerData = GetDataByIndex( index );
        if ( robotServerData == null )
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.INVALID;
        }
        // The server time is when the cooldown ends: with time 1000, now 1001 gives Open, while
        // now 1000 or earlier gives COOLING.
        int curTime = ( int )Utils.GetCalibratedLoacalTimeStamp();
        int serverTime = ( int )robotServerData.time;
        if ( ( serverTime - curTime ) < 0 )
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.Open;
        }
        else
        {
            return ASYNC_PVP_ROBOT_NPC_STATE.COOLING;
        }
    }

    /// <summary>
    /// 判断NPC身上是否有挑战旗符
    /// </summary>
    /// <returns></returns>
    public bool IsBattle()
    {
        // Checks all eight slots; slots past the end of the server list come back INVALID or
        // NOTOPEN and do not count.
        for (int i = 0; i < _MAX_PLAYER_COUNT; ++i )
        {
            ASYNC_PVP_ROBOT_NPC_STATE state = GetNPCState( i );
            if ( state == ASYNC_PVP_ROBOT_NPC_STATE.Open ) // OPEN 状态未挑战过
            {
                return true;//有一个NPC可以进行挑战就返回
            }
        }
        return false;
    }

    public string GetTimeToString( int index )
    {
        // Only a cooling slot produces text: the seconds left are split into three parts, each
        // printed with two digits; every other state gives an empty string.
        ASYNC_PVP_ROBOT_NPC_STATE state = GetNPCState( index );
        string result = string.Empty;
        switch( state )
        {
        case ASYNC_PVP_ROBOT_NPC_STATE.COOLING:
            _DBTelePortRobot robotServerData = GetDataByIndex( index );
            if ( robotServerData != null )
            {
                int dayS = 0;
                int hourS = 0;
                int minS = 0;
                int curTime = ( int )Utils.GetCalibratedLoacalTimeStamp();
                Utils.GetDurationHourFromSec( ( int )robotServerData.time - curTime, ref dayS, ref hourS, ref minS );
                result = string.Format( "{0:D2}:{1:D2}:{2:D2}", dayS, hourS, minS );
            }
            break;
        case ASYNC_PVP_ROBOT_NPC_STATE.INVALID:
            break;
        case ASYNC_PVP_ROBOT_NPC_STATE.NOTOPEN:
            List<Tab_AsyncPVPRobotsNpc> tabRobotsNpc = TableManager.GetAsyncPVPRobotsNpcByID( index );
            if ( tabRobotsNpc != null && tabRobotsNpc.Count > 0 )
            {
                result = string.Empty;//没开启时什么都不显示
            }
            break;
        case ASYNC_PVP_ROBOT_NPC_STATE.Open:
            result = string.Empty;
            break;
        }
        return result;
    }
    /// <summary>
    /// Formats the table's full cooldown the same way as a countdown, or returns empty when the
    /// slot has no table row.
    /// </summary>
    public string GetNPCMaxCoolingTime(int index)
    {
        Tab_AsyncPVPRobotsNpc tabRobotsNpc = TableManager.GetAsyncPVPRobotsNpcByID(index, 0);
        if (tabRobotsNpc == null)
        {
            return string.Empty;
        }
        int dayS = 0;
        int hourS = 0;
        int minS = 0;
        Utils.GetDurationHourFromSec(tabRobotsNpc.Cooling, ref dayS, ref hourS, ref minS);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", dayS, hourS, minS);
    }
    /// <summary>
    /// 获取冠军试练额开放等级
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public int GetNpcOpenLevel(int index)
    {
        // -1 when the slot has no table row.
        Tab_AsyncPVPRobotsNpc tabRobotsNpc = TableManager.GetAsyncPVPRobotsNpcByID(index, 0);
        if (tabRobotsNpc != null)
        {
            return tabRobotsNpc.OpenLevel;
        }
        return -1;
    }
    //将第一个Npc状态为可挑战的返回，间隔为时间最短的Npc返回
    public string GetCurReadyNPC(bool isTutorial = false)
    {
        // If any slot is Open, it returns a ready message at once, with the string chosen by
        // isTutorial. Otherwise it sorts the cooling slots by end time and shows the soonest
        // countdown, bare in tutorial mode and wrapped in a message otherwise. It returns empty
        // when there is no data or nothing is cooling.
        if ( tempArr == null )
        {
            return string.Empty;
        }
        if ( _data == null )
        {
            return string.Empty;
        }
        if ( _data.data == null )
        {
            return string.Empty;
        }
        tempArr.Clear();
        for ( int i = 0; i < _MAX_PLAYER_COUNT; ++i )
        {
            ASYNC_PVP_ROBOT_NPC_STATE state = GetNPCState( i );
            if ( state == ASYNC_PVP_ROBOT_NPC_STATE.Open )
            {
                return isTutorial ? StrDictionary.GetDicByID( 8735 ) : StrDictionary.GetDicByID( 8702 );
            }
            else if ( state == ASYNC_PVP_ROBOT_NPC_STATE.COOLING )
            {
                tempArr.Add( i );
            }
        }
        if ( tempArr.Count <= 0 )
        {
            return string.Empty;
        }
        tempArr.Sort( ( int l, int r ) =>
        {
            _DBTelePortRobot rl = GetDataByIndex( l );
            _DBTelePortRobot rr = GetDataByIndex( r );
            // A missing row on either side compares equal.
            if ( rl == null )
            {
                return 0;
            }
            if ( rr == null )
            {
                return 0;
            }
            // The comparer orders robots by end time, soonest first.
            return rl.time < rr.time ? -1 : ( rl.time > rr.time ? 1 : 0 );
        } );
        if ( isTutorial )
        {
            return GetTimeToString( tempArr[ 0 ] );
        }
        return StrDictionary.GetDicByID( 8814, GetTimeToString( tempArr[ 0 ] ) );
    }

    public void RefreshNotice()
    {
        RefreshScenesNpcNotice();
    }

    public void RefreshScenesNpcNotice()
    {
        if ( _scenesNPC == null )
        {
            _scenesNPC = ObjManager.GetObjNPCBySceneNPCID(MAIN_SCENES_NPC_ID_DAY);
        }
        if ( _scenesNPC == null )
        {
            return;
        }
        // Shows the accept marker while at least one slot is open and clears it otherwise.
        _scenesNPC.BoardState = IsBattle() ? MissionBoardState.Accept : MissionBoardState.None;
    }
}
