/*
 * Handler for the first-share reward packet; after returning on a null packet or a missing data
 * pool, it changes nothing.
 */
using Games.Data;
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// 首次分享奖励相关
/// </summary>
public class GC_SHARE_FRISTSHARE_Handler
{          
    public static void ReceivePacket(GC_SHARE_FRISTSHARE packet)
    {
        if (packet == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
    }
}
