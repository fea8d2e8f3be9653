/*
 * Passes a lucky-emperor award packet to the award UI instance; with no open instance, the packet
 * is discarded.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_LUCKEMPEROR_AWARD_Handler
{
    public static void ReceivePacket(GC_LUCKEMPEROR_AWARD packet)
    {
        if( packet != null )
        {
            if( UILuckEmperorAward.m_Ins != null )
            {
                UILuckEmperorAward.m_Ins.HandlerPacket( packet );
            }
        }
    }
}
