/*
 * Forwards the gift return packet to the draw card data, dropping it when that data is absent.
 */
using UnityEngine;

using ProtobufPacket;

public class GC_JISIGIFT_RET_Handler
{
    public static void ReceivePacket(GC_JISIGIFT_RET packet)
    {
        if( GameManager.PlayerDataPool.DrawCardData != null )
        {
            GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);
        }
    }
}
