/*
 * Stores the packet's award on the player's static guild-battle info. It then refreshes the award
 * window and the battle controller's red mark, where each of them exists.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_GVG_AWARD_Handler
{
    public static void ReceivePacket(GC_RET_GVG_AWARD packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo == null)
            return;

        GameManager.PlayerDataPool.GVGData.mStaticPlayerInfo.award = packet.award;

        if (GVGAwardWindow._Ins != null)
            GVGAwardWindow._Ins.Refresh();

        if (GVGController._Ins != null)
            GVGController._Ins.UpdateRed();    
    }
}
