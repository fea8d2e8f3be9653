/*
 * Feeds the month poem pay end time into MonthPoemData, ignoring null packets.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_MONTHPOEM_PAY_Handler
{
    public static void ReceivePacket(GC_MONTHPOEM_PAY packet)
    {
        if (null != packet )
        {
            MonthPoemData.Inst.ReadMsg(packet.payEndTime);
        }
    }
}
