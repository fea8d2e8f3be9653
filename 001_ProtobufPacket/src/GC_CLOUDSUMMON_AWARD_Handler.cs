/*
 * Feeds a cloud summon award into draw-card data and then refreshes an open CloudSummon view;
 * neither runs without that data.
 */
using UnityEngine;

public class GC_CLOUDSUMMON_AWARD_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_CLOUDSUMMON_AWARD packet)
    {
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.DrawCardData != null)
        {
            GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);

            if (CloudSummon.Ins != null)
            {
                CloudSummon.Ins.Refresh();
            }
        }
    }
}
