/*
 * Forwards the yard rabbit feeding sync to the player's yard data once the player data pool
 * exists.
 */
using UnityEngine;
using Games.LogicObj;
using ProtobufPacket;

public class GC_SYNC_YARD_FEEDRABBIT_Handler
{
    public static void ReceivePacket(GC_SYNC_YARD_FEEDRABBIT packet)
    {
        if (null != GameManager.PlayerDataPool){
            GameManager.PlayerDataPool.YardData.HandlePacket(packet);
        }
    }
}
