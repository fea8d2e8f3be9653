/*
 * Hands the month poem sync data to the MonthPoemData singleton and ignores a null packet.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYNC_MONTHPOEM_Handler
{
    public static void ReceivePacket(GC_SYNC_MONTHPOEM packet)
    {
        if (packet == null)
            return;
        MonthPoemData.Inst.ReadMsg(packet.data);
    }
}
