/*
 * Passes a melee match packet to the player's generic melee data once the player data pool exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_MATCH_Handler
{
    public static void ReceivePacket( GC_MELEE_MATCH packet )
    {
        if( GameManager.PlayerDataPool != null )
        {
            GameManager.PlayerDataPool.MeleeGeneric.ReceivePacket( packet );
        }
    }
}
