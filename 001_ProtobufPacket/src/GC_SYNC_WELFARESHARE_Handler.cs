/*
 * Passes the login dates and share data from the welfare share sync into the WelfareShareData
 * singleton, skipping a null packet.
 */
using UnityEngine;
using ProtobufPacket;

public class GC_SYNC_WELFARESHARE_Handler
{
    public static void ReceivePacket(GC_SYNC_WELFARESHARE packet)
    {
        if (null != packet && null != WelfareShareData.Inst)
            WelfareShareData.Inst.ReadMsg(packet.loginDates,packet.datas);
    }
}
