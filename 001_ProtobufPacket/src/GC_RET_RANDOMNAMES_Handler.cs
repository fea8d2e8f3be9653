/*
 * Passes the random-name reply to LoginData so that it updates its name list.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_RET_RANDOMNAMES_Handler
{
    public static void ReceivePacket(GC_RET_RANDOMNAMES packet)
    {
        LoginData.UpdateRandomNameList(packet);        
    }
}
