/*
 * Keeps the client's copy of the player's augur data. A full sync packet replaces it, and typed
 * sync packets patch it piece by piece: the main augur, the normal list, the guild list, counters
 * and luck values. Queries look up a function by checking the main augur, then the normal list,
 * then the guild list, using only entries that are both open and valid and matching the table's
 * FunctionId. Several handlers refresh the augur backpack window, the buff window, NPC head flags
 * or the entrance NPC effect after changing data, and a common-pack item change refreshes an open
 * shop. Draw card data is kept apart and filled from its own packet.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.UI;
using Games.LogicObj;
using Games.Table;
using Games.Network;
using UnityEngine;
using ProtobufPacket;
using UnityEngine.UI;

public class AugurData
{
    /// <summary>
    /// Null until a draw card packet with data arrives; until then GetDrawCardData returns null.
    /// </summary>
    private List<_DBAugurDrawCard> m_DrawCardData; ///<星座占卜牌数据

    /// <summary>
    /// Starts as an empty record and is replaced by AUGUR_DATA syncs; other packets patch it in
    /// place.
    /// </summary>
    _AugurData m_ProtoAugurData = new _AugurData();

    public AugurData()
    {
        CleanUp();
        // Subscribes to a static delegate, so every constructed instance reacts to common-pack
        // item changes.
        PlayerData.delegateCommonPackItemChanged += OnCommonPackItemUpdate;
    }

    public void CleanUp()
    {
    }

    public int GetDrawCardFunctionAugurId()
    {
        if (m_ProtoAugurData == null)
        {
            return -1;
        }
        // The main augur wins over the lists; within a list, the first match by position wins, so
        // two ZHANBU augurs in the normal list yield the earlier one's Id.
        if (m_ProtoAugurData.MainAugur != null && m_ProtoAugurData.MainAugur.Open && m_ProtoAugurData.MainAugur.Valid)
        {
            Tab_Augur tab = TableManager.GetAugurByID( m_ProtoAugurData.MainAugur.Id, 0 );
            if (tab != null && tab.FunctionId == (int)AugurFunctionId.ZHANBU)
                return tab.Id;
        }
        for (int i = 0; i < m_ProtoAugurData.Augur.Count; ++i)
        {
            //过滤没有激活或者已经失效的
            if (m_ProtoAugurData.Augur[i] == null || !m_ProtoAugurData.Augur[i].Open || !m_ProtoAugurData.Augur[i].Valid)
            {
                continue;
            }
            Tab_Augur tab = TableManager.GetAugurByID(m_ProtoAugurData.Augur[i].Id, 0);
            if (tab == null)
            {
                continue;
            }
            if (tab.FunctionId == (int)AugurFunctionId.ZHANBU)
                return tab.Id;
        }
        for (int i = 0; i < m_ProtoAugurData.GuildAugur.Count; ++i)
        {
            //过滤没有激活或者已经失效的
            if (m_ProtoAugurData.GuildAugur[i] == null || !m_ProtoAugurData.GuildAugur[i].Open || !m_ProtoAugurData.GuildAugur[i].Valid)
            {
                continue;
            }
            Tab_Augur tab = TableManager.GetAugurByID(m_ProtoAugurData.GuildAugur[i].Id, 0);
            if (tab == null)
            {
                continue;
            }
            if (tab.FunctionId == (int)AugurFunctionId.ZHANBU)
                return tab.Id;
        }
        return -1;
    }

    public bool IsHaveFunctionId(AugurFunctionId function)
    {
        return GetOpenAugurByFunctionId( function ) != null;       
    }

    public _Augur GetOpenAugurByFunctionId(AugurFunctionId function)
    {
        // Same search order and filters as GetDrawCardFunctionAugurId, but returns the augur entry
        // itself so callers can read its fields; null when no open, valid augur has this function.
        if (m_ProtoAugurData == null)
        {
            return null;
        }
        if (m_ProtoAugurData.MainAugur != null && m_ProtoAugurData.MainAugur.Open && m_ProtoAugurData.MainAugur.Valid)
        {
            Tab_Augur tab = TableManager.GetAugurByID(m_ProtoAugurData.MainAugur.Id, 0);
            if (tab != null && tab.FunctionId == (int)function)
                return m_ProtoAugurData.MainAugur;
        }
        for (int i = 0; i < m_ProtoAugurData.Augur.Count; ++i)
        {
            //过滤没有激活或者已经失效的
            if (m_ProtoAugurData.Augur[i] == null || !m_ProtoAugurData.Augur[i].Open || !m_ProtoAugurData.Augur[i].Valid)
            {
                continue;
            }
            Tab_Augur tab = TableManager.GetAugurByID(m_ProtoAugurData.Augur[i].Id, 0);
            if (tab == null)
            {
                continue;
            }
            if (tab.FunctionId == (int)function)
                return m_ProtoAugurData.Augur[i];
        }
        for (int i = 0; i < m_ProtoAugurData.GuildAugur.Count; ++i)
        {
            //过滤没有激活或者已经失效的
            if (m_ProtoAugurData.GuildAugur[i] == null || !m_ProtoAugurData.GuildAugur[i].Open || !m_ProtoAugurData.GuildAugur[i].Valid)
            {
                continue;
            }
            Tab_Augur tab = TableManager.GetAugurByID(m_ProtoAugurData.GuildAugur[i].Id, 0);
            if (tab == null)
            {
                continue;
            }
            if (tab.FunctionId == (int)function)
                return m_ProtoAugurData.GuildAugur[i];
        }
        return null;
    }
    ////////////////////////////////////////////////////////////////////////////////
    //
    // 处理服务器下发消息 
    //
    ////////////////////////////////////////////////////////////////////////////////
    public void HandlePacket( GC_AUGUR_SYNC packet )
    {
        if ( packet == null )
        {
            return;
        }
        // Runs before the data changes, for every sync type.
        AugurTool.UpdateEntranceNPCEffect();
        switch( packet.SyncType )
        {
        case AUGUR_SYNC_TYPE.AUGUR_DATA:
            if (packet.AugurData != null)
            {
                // The whole record is replaced, including both lists and all counters.
                m_ProtoAugurData = packet.AugurData;
                if (null != AugurBackpackWindow.Ins)
                {
                    AugurBackpackWindow.Ins.OnMainAugurUpdate();
                }
            }
            break;
        case AUGUR_SYNC_TYPE.AUGUR_LIST:
            if ( packet.AugurList != null && m_ProtoAugurData != null && m_ProtoAugurData.Augur != null )
            {
                // The existing list is cleared and refilled rather than replaced, so anything
                // holding this list object sees the new entries.
                m_ProtoAugurData.Augur.Clear();
                for ( int i = 0; i < packet.AugurList.Count; ++i )
                {
                    m_ProtoAugurData.Augur.Add( packet.AugurList[ i ] );
                }
            }
            // Runs even when the packet carried no list.
            AugurTool.CheckAugurList();
            break;
        case AUGUR_SYNC_TYPE.AUGUR_MAIN:
            if ( packet.MainAugur != null && m_ProtoAugurData != null )
            {
                m_ProtoAugurData.MainAugur = packet.MainAugur;
            }
            // The window is refreshed even when the packet carried no main augur.
            if (null != AugurBackpackWindow.Ins)
            {
                AugurBackpackWindow.Ins.OnMainAugurUpdate();
            }
            break;
        case AUGUR_SYNC_TYPE.AUGUR_NORMAL:
            if ( packet.NormalAugur != null && m_ProtoAugurData != null && m_ProtoAugurData.Augur != null )
            {
                // A slot is replaced only inside the current list; with 3 entries, index 3 is
                // dropped rather than appended.
                if ( packet.AugurIndex < m_ProtoAugurData.Augur.Count && packet.AugurIndex >= 0 )
                {
                    m_ProtoAugurData.Augur[ packet.AugurIndex ] = packet.NormalAugur;
                }
            }
            break;
        case AUGUR_SYNC_TYPE.AUGUR_TIMES:
            if ( m_ProtoAugurData == null )
            {
                return;
            }
            m_ProtoAugurData.AugurTimes = packet.AugurTimes;
            m_ProtoAugurData.DrawTimes = packet.DrawTimes;
            // Head flags are refreshed after the counters change.
            ObjManager.RefreshNpcHeadFlag();
            break;
        case AUGUR_SYNC_TYPE.AUGUR_GUILD:
            if (packet.GuildAugurList != null && m_ProtoAugurData != null && m_ProtoAugurData.GuildAugur != null)
            {
                // The guild list is refilled in place, like the normal list above.
                m_ProtoAugurData.GuildAugur.Clear();
                for (int i = 0; i < packet.GuildAugurList.Count; ++i)
                {
                    m_ProtoAugurData.GuildAugur.Add(packet.GuildAugurList[i]);
                }
            }
            break;
        case AUGUR_SYNC_TYPE.AUGUR_CONTINUE:
            if (m_ProtoAugurData != null)
            {
                m_ProtoAugurData.ContinueDrawDay = packet.ContinueDrawDay;
            }
            break;
        case AUGUR_SYNC_TYPE.AUGUR_LUCK:
            if (m_ProtoAugurData != null)
            {
                m_ProtoAugurData.LuckAugur = packet.LuckAugur;
                m_ProtoAugurData.ShareLuck = packet.ShareLuck;
            }
            if (null != AugurBackpackWindow.Ins)
            {
                AugurBackpackWindow.Ins.OnMainAugurUpdate();//用这个协议，没有合理的
            }
            break;
        }
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_YUN_RECEIVE packet )
    {
        if ( packet == null )
        {
            return;
        }
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_UPDATE packet )
    {
        if ( packet == null )
        {
            return;
        }
        if ( packet.Augur != null )
        {
            // Refilled in place; unlike the AUGUR_LIST sync, CheckAugurList is not run afterwards.
            m_ProtoAugurData.Augur.Clear();
            for ( int i = 0; i < packet.Augur.Count; ++i )
            {
                m_ProtoAugurData.Augur.Add( packet.Augur[ i ] );
            }
        }
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_LUCKBAG_ROB packet )
    {
        if ( packet == null )
        {
            return;
        }
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_YUN_UPDATE packet )
    {
        if ( packet == null )
        {
            return;
        }
        AugurTool.UpdateEntranceNPCEffect();
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_OPEN_CHANGE packet )
    {
        if ( packet == null )
        {
            return;
        }
        // A matching guid on a valid main augur updates only the main augur; otherwise every
        // normal-list entry with that guid is updated, and the guild list is not searched.
        if ( m_ProtoAugurData.MainAugur != null && m_ProtoAugurData.MainAugur.Valid && m_ProtoAugurData.MainAugur.Guid == packet.Guid )
        {
            m_ProtoAugurData.MainAugur.Open = packet.AugurOpen;
            if (null != AugurBackpackWindow.Ins)
            {
                AugurBackpackWindow.Ins.OnMainAugurUpdate();
            }
        }
        else
        {
            foreach(_Augur augur in m_ProtoAugurData.Augur)
            {
                if ( augur != null && augur.Guid == packet.Guid )
                {
                    augur.Open = packet.AugurOpen;
                }
            }
        }
		
        // The buff window is told in both branches, even when no guid matched.
        if ( null != BuffWindowRoot.Ins )
        {
            BuffWindowRoot.Ins.OnAugurOpenChange();
        }
    }

    public void HandlePacket( ProtobufPacket.GC_AUGUR_ALMANAC_UPDATE packet )
    {
        if ( packet == null )
        {
            return;
        }		
        // Both almanac ids are overwritten from each packet, with no has_ checks.
        m_ProtoAugurData.AlmanacGoodId = packet.AlmanacGoodId;
        m_ProtoAugurData.AlmanacBadId = packet.AlmanacBadId;
    }

    //先忽视
    public void HandlePacket( ProtobufPacket.GC_AUGUR_PRESENT_HISTORY_SYNC packet )
    {
    }

    //先忽视
    public void HandlePacket( ProtobufPacket.GC_AUGUR_PRESENT_HISTORY_UPDATE packet )
    {
    }

    //RPC被服务器注视掉
    public void HandlePacket( ProtobufPacket.GC_AUGUR_YUN_PRESENT_COUNT_UPDATE packet )
    {
        if ( packet == null )
        {
            return;
        }
    }
    //改变状态，占卜商店界面时候快速刷新
    public void OnCommonPackItemUpdate()
    {
        AugurTool.UpdateEntranceNPCEffect();
        if (null != ShopController.Instance)
        {
            // The flag is set only around this one UpdateShop call and reset right after, so later
            // shop updates run normally.
            ShopController.OnlyRefresh = true;
            ShopController.Instance.UpdateShop();
            ShopController.OnlyRefresh = false;
        }
    }
    ////////////////////////////////////////////////////////////////////////////////
    //
    // 属性
    //
    ////////////////////////////////////////////////////////////////////////////////
    public _AugurData ProtoAugurData
    {
        get { return m_ProtoAugurData; }
    }

    /// <summary>
    /// Linear search returning the first entry whose augurid matches.
    /// </summary>
    public _DBAugurDrawCard GetDrawCardData(int augurid)
    {
        if (m_DrawCardData != null)
        {
            foreach (_DBAugurDrawCard drawCard in m_DrawCardData)
            {
                if (drawCard != null)
                {
                    if (augurid == drawCard.augurid)
                    {
                        return drawCard;
                    }
                }
            }
        }

        return null;
    }

    /// <summary>
    /// 星座占卜牌数据
    /// </summary>
    /// <param name="packet"></param>
    public void HandlePacket(ProtobufPacket.GC_AUGUR_DRAW_CARD packet)
    {
        // A packet with no data keeps the previous draw card list.
        if(packet.data != null)
        {
            m_DrawCardData = packet.data;
        }
    }

    public delegate void AugurLuckChange();
    public static AugurLuckChange delegateAugurLuckChanged = null;

    public bool IsHasQuartzUp()
    {
        // Unlike the function lookups above, this scans only the normal list and requires Open but
        // not Valid.
        for (int i = 0; i < m_ProtoAugurData.Augur.Count;  ++i)
        {
            _Augur augur = m_ProtoAugurData.Augur[i];
            if(augur == null)
            {
                continue;
            }

            if(!augur.Open)
            {
                continue;
            }
            
            Tab_Augur tab = TableManager.GetAugurByID(augur.Id, 0);
            if(tab == null)
            {
                continue;
            }
        
            if(tab.FunctionId == (int)AugurFunctionId.QUARTZ_UP)
            {
                return true;
            }
        }

        return false;
    }
}//end AugurData
