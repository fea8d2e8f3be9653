/*
 * On a join reply with bJoin set, marks the guild's static battle state as JOIN and shows center
 * notice 11121.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_JOIN_Handler
{
    public static void ReceivePacket(GC_RET_GVG_JOIN packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GVGData.mStaticGuildInfo == null)
            return;

        if (packet.bJoin)
        {
            GameManager.PlayerDataPool.GVGData.mStaticGuildInfo.state = _DBGuildBattle_Guild.GUILD_BATTLE_GSTATE.JOIN;

            Utils.CenterNotice(11121, false);
        }

        // The daily view refreshes even when bJoin is false.
        if (GVGController._Ins != null)
            GVGController._Ins.UpdateDailyInfo(); 
    }
}
