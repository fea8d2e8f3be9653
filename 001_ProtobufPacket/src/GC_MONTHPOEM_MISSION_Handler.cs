/*
 * Feeds the mission list, added score and rewards from a month poem mission packet into
 * MonthPoemData.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHPOEM_MISSION_Handler
{

    public static void ReceivePacket(GC_MONTHPOEM_MISSION packet)
    {
        if (null != packet)
        {
            MonthPoemData.Inst.ReadMsg(packet.missions, packet.addScore, packet.rewards);
        }
    }
    
}
