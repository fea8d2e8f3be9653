/*
 * Updates the list of evaluation ids the player has liked and refreshes an open evaluation view. A
 * packet with isSyn set replaces the whole list; any other packet appends its ids to the list.
 */
using ProtobufPacket;

public class GC_CARD_EVALUATE_ZAN_Handler
{
    public static void ReceivePacket(GC_CARD_EVALUATE_ZAN packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.EvaluateZanGuids != null)
            {
                // Example: holding 5 and 7, a sync packet with 9 leaves only 9, while a non-sync
                // packet leaves 5, 7 and 9.
                if (true == packet.isSyn)
                {
                    GameManager.PlayerDataPool.EvaluateZanGuids.Clear();
                }
                foreach (ulong guildId in packet.evaluateZanGuids)
                {
                    GameManager.PlayerDataPool.EvaluateZanGuids.Add(guildId);
                }

                if (null != EvaluateController.Ins)
                {
                    EvaluateController.Ins.UpdateEvaluateItems();
                }
            }
        }
    }
}
