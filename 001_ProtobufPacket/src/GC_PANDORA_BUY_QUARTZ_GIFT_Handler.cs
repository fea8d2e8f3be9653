/*
 * Caches the bought quartz list in QuartzGiftGetController once player data exists.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_PANDORA_BUY_QUARTZ_GIFT_Handler
{
    public static void ReceivePacket(GC_PANDORA_BUY_QUARTZ_GIFT packet)
    {
        if( GameManager.PlayerDataPool != null )
        {
            QuartzGiftGetController.Cache(packet.quartzList);
        }
    }
}
