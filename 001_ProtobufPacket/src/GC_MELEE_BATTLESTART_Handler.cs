/*
 * Stores the melee battle start packet both in the player's melee data and in
 * Melee.ResultCachedPacket.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_BATTLESTART_Handler
{
    public static void ReceivePacket( GC_MELEE_BATTLESTART packet )
    {
        GameManager.PlayerDataPool.MeleeGeneric.CachedPacket = packet;
        Melee.ResultCachedPacket = packet;
    }
}
