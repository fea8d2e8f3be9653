/*
 * Applies a server sync of the long-time rebate to the player's rebate data, then refreshes or
 * closes the rebate window and notifies shop listeners. Unlike the limited-time handler, the level
 * table comes from the packet and is stored first. The claimable scan therefore reads the server's
 * rows by level rather than a local table.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class GC_SYNC_LONGTIME_REBATE_DATA_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_LONGTIME_REBATE_DATA packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LongTimeRebateData == null)
        {
            return;
        }

        // The table list is replaced on every packet, even when no longTimeRebate block is sent.
        GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList = packet.longTimeRebateTable;

        if (packet.has_longTimeRebate)
        {
            GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateAmt = packet.longTimeRebate.totalAmt;
            GameManager.PlayerDataPool.LongTimeRebateData.AlreadyGetAwardLevelList = new List<int>();
            foreach (int awardLevel in packet.longTimeRebate.awardLevel)
            {
                GameManager.PlayerDataPool.LongTimeRebateData.AlreadyGetAwardLevelList.Add(awardLevel);
            }
            GameManager.PlayerDataPool.LongTimeRebateData.NotGetAwardLevelList = new List<int>();
            // With no table rows, the claimable list stays empty. Otherwise levels 1 to Count are
            // checked, so an amount of 200 with MinSum values of 50 and 250 and nothing claimed
            // gives [1].
            if (GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList != null && GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList.Count > 0)
            {
                int maxCount = GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateTableList.Count;
                for (int i = 1; i <= maxCount; ++i)
                {
                    _LongTimeRebateTable curLongTimeRebateTable = GameManager.PlayerDataPool.LongTimeRebateData.GetLongTimeRebateTableByLevel(i);
                    if (curLongTimeRebateTable == null)
                        continue;

                    if (curLongTimeRebateTable.MinSum <= GameManager.PlayerDataPool.LongTimeRebateData.LongTimeRebateAmt && !GameManager.PlayerDataPool.LongTimeRebateData.AlreadyGetAwardLevelList.Contains(i))
                    {
                        GameManager.PlayerDataPool.LongTimeRebateData.NotGetAwardLevelList.Add(i);
                    }
                }
            }
        }

        if (UILongTimeRebate._instance != null)
        {
            UILongTimeRebate._instance.Refresh();
        }

        // This runs after Refresh, so a window that may no longer open is redrawn once with the
        // new data and then closed.
        if (!GameManager.PlayerDataPool.LongTimeRebateData.CanOpen() && UILongTimeRebate._instance != null)
        {
            UILongTimeRebate._instance.OnClose();
        }

        // Shop listeners are notified whether or not the rebate window is open.
        if (UIDelegate.OnShopUpdate != null)
        {
            UIDelegate.OnShopUpdate();
        }
    }
}
