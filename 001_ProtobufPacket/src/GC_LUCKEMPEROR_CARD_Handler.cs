/*
 * Passes a lucky-emperor card packet to the open lucky-emperor UI, discarding it when none is
 * open.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_CARD_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_CARD packet)
    {
        if( packet != null )
        {
            if( UILuckEmperor.Ins != null )
            {
                UILuckEmperor.Ins.HandlePacket(packet);
            }
        }
    }
}
