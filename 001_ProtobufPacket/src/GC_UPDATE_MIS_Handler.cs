/*
 * Replaces the mission list items when both the pool and its mission data exist.
 */
using UnityEngine;
using Games;
using ProtobufPacket;

public class GC_UPDATE_MIS_Handler
{
    public static void ReceivePacket(GC_UPDATE_MIS packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.m_MisData != null)
        {
            GameManager.PlayerDataPool.m_MisData.UpdateMisList(packet.Items);
        }
    }
}
