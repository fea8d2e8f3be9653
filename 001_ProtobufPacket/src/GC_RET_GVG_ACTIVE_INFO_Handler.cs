/*
 * Copies guild-battle state from the packet into the player's GVG data. It then notifies the event
 * log controller and the map controller. Each optional guild info that the packet lacks is stored
 * as null, so any earlier value is cleared rather than kept.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_ACTIVE_INFO_Handler
{
    public static void ReceivePacket(GC_RET_GVG_ACTIVE_INFO packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        GameManager.PlayerDataPool.GVGData.mAttachGuild		= packet.has_attachInfo ? packet.attachInfo : null;
        GameManager.PlayerDataPool.GVGData.mDefendGuild		= packet.has_defendInfo ? packet.defendInfo : null;
        GameManager.PlayerDataPool.GVGData.redAttachGuild = packet.has_defendAttachInfo ? packet.defendAttachInfo : null;
        GameManager.PlayerDataPool.GVGData.redDefendGuild = packet.has_defendGuildInfo ? packet.defendGuildInfo : null;
        GameManager.PlayerDataPool.GVGData.mDefendGuildName = packet.redGuildName;	//守卫方的名字

        GameManager.PlayerDataPool.GVGData.mAttachInfo		= packet.myAttachInfo;

		GameManager.PlayerDataPool.GVGData.m_BattleType = packet.gameType;
		
		// Both notifications run only after every field above has been stored.
		GVGEventLogController.OnReceivePacket();
		
		GVGMapController.OnReceivePak();
    }
}
