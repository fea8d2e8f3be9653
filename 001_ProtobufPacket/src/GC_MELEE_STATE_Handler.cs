/*
 * Passes melee state to the player's melee data, then always refreshes NPC head flags, even
 * without player data.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MELEE_STATE_Handler
{
    public static void ReceivePacket( GC_MELEE_STATE packet )
    {
        if( GameManager.PlayerDataPool != null )
        {
            GameManager.PlayerDataPool.MeleeGeneric.ReceivePacket( packet );
        }

        Games.LogicObj.ObjManager.RefreshNpcHeadFlag();
    }
}
