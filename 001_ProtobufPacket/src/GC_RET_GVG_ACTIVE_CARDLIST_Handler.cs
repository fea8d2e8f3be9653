/*
 * Stores a guild-battle card list as the player's own list when its guild equals the player's
 * guild Guid, and otherwise as the red list. Only the own-list case refreshes an existing
 * GVGController.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_ACTIVE_CARDLIST_Handler
{
    public static void ReceivePacket(GC_RET_GVG_ACTIVE_CARDLIST packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (packet.info.guild == GameManager.PlayerDataPool.GuildData.Guid)
        {
            GameManager.PlayerDataPool.GVGData.m_MyGuildCardList = packet.info;
            if (null != GVGController._Ins)
                GVGController._Ins.ReSetChooseMemberList();
        }
        else
            GameManager.PlayerDataPool.GVGData.m_RedCardList = packet.info;
    }
}
