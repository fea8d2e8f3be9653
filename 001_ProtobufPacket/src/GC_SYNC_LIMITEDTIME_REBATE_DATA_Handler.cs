/*
 * Applies a server sync of the limited-time rebate activity to the player's rebate data, then
 * redraws each open view that shows it. Activity times are written only when begin and end arrive
 * together. A rebate block replaces the claimed-level list and rebuilds the claimable list from
 * the local rebate table. The UI steps below run even when the packet carried none of these
 * fields, so open views redraw from whatever data is stored.
 */
using Games.Table;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class GC_SYNC_LIMITEDTIME_REBATE_DATA_Handler
{
    public static void ReceivePacket(ProtobufPacket.GC_SYNC_LIMITEDTIME_REBATE_DATA packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LimitedTimeRebateData == null)
        {
            return;
        }

        if (packet.has_beginTime && packet.has_endTime)
        {
            GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateBeginTime = packet.beginTime;
            GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateEndTime = packet.endTime;
            // This check comes after both times are stored. When the new period is not active, the
            // first-hit preference is set to true.
            if (!GameManager.PlayerDataPool.LimitedTimeRebateData.IsActivityTime())
            {
                PlayerPreferenceData.LimitedTimeRebateFirstHit = true;
            }
        }

        if (packet.has_limitedTimeRebate)
        {
            // Without totalAmt, the stored amount is kept, and it still drives the claimable scan
            // below.
            if (packet.limitedTimeRebate.has_totalAmt)
            {
                GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateAmt = packet.limitedTimeRebate.totalAmt;
            }
            // Claimed levels are replaced, not merged, so an empty awardLevel list clears them.
            GameManager.PlayerDataPool.LimitedTimeRebateData.AlreadyGetAwardLevelList = new List<int>();
            foreach (int awardLevel in packet.limitedTimeRebate.awardLevel)
            {
                GameManager.PlayerDataPool.LimitedTimeRebateData.AlreadyGetAwardLevelList.Add(awardLevel);
            }
            GameManager.PlayerDataPool.LimitedTimeRebateData.NotGetAwardLevelList = new List<int>();
            // The scan covers IDs 1 up to the table's row count, and missing rows are skipped.
            // With an amount of 300, MinSum values of 100, 300 and 500, and level 1 claimed, the
            // result is [2].
            int maxCount = TableManager.GetLimitedTimeRebate().Count;
            for (int i = 1; i <= maxCount; ++i)
            {
                Tab_LimitedTimeRebate curLimitedTimeRebate = TableManager.GetLimitedTimeRebateByID(i, 0);
                if (curLimitedTimeRebate == null)
                    continue;
                if (curLimitedTimeRebate.MinSum <= GameManager.PlayerDataPool.LimitedTimeRebateData.LimitedTimeRebateAmt && !GameManager.PlayerDataPool.LimitedTimeRebateData.AlreadyGetAwardLevelList.Contains(i))
                {
                    GameManager.PlayerDataPool.LimitedTimeRebateData.NotGetAwardLevelList.Add(i);
                }
            }
        }

        if (UILimitedTimeRebate._instance != null)
        {
            UILimitedTimeRebate._instance.Refresh();
        }

        if (ActivityRootController.Instance != null)
        {
            ActivityRootController.Instance.UpdateFundPoint();
            // The activity root closes only when the server sets isCloseWindow, and only after its
            // fund point has been updated.
            if (packet.has_isCloseWindow && packet.isCloseWindow)
            {
                ActivityRootController.Instance.Close();
            }
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.RefreshLevelFund();
        }
    }
}
