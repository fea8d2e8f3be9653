/*
 * Passes melee info to the player's generic melee data once the player data pool exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_INFO_Handler
{
    public static void ReceivePacket( GC_MELEE_INFO packet )
    {
        if( GameManager.PlayerDataPool != null )
        {
            GameManager.PlayerDataPool.MeleeGeneric.ReceivePacket( packet );
        }
    }
}
