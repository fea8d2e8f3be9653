/*
 * Passes bomb state to the bomb battle data when it exists.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_UPDATE_BOMB_STATE_Handler
{
    public static void ReceivePacket(GC_UPDATE_BOMB_STATE packet)
    {
        // PlayerDataPool itself is not checked here.
        if (GameManager.PlayerDataPool.BombBattleData != null)
        {
            GameManager.PlayerDataPool.BombBattleData.HandlePacket(packet);
        }
    }
}
