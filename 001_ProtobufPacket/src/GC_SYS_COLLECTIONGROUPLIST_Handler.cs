/*
 * Passes the collection group list sync to the player's collection data once the player data pool
 * exists.
 */
using UnityEngine;

public class GC_SYS_COLLECTIONGROUPLIST_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYS_COLLECTIONGROUPLIST packet)
    {
        if (null == GameManager.PlayerDataPool)
        {
            return;
        }

        GameManager.PlayerDataPool.CollectionData.HandlePacket(packet);
    }
}
