/*
 * Stores the received card evaluations. It then refreshes an open evaluation view, or, when none
 * is open, records the card id and opens the evaluation UI.
 */
using ProtobufPacket;

public class GC_CARD_EVALUATE_Handler
{
    public static void ReceivePacket(GC_CARD_EVALUATE packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            if (GameManager.PlayerDataPool.Evaluates != null)
            {
                GameManager.PlayerDataPool.Evaluates.Set(packet);
                if (null != EvaluateController.Ins)
                {
                    EvaluateController.Ins.UpdateEvaluateItems();
                }
                else
                {
                    // CardId is set before ShowUI, so it is already in place when the new view
                    // starts.
                    EvaluateController.CardId = packet.cardId;
                    UIManager.ShowUI(UIInfo.EvaluateRoot, null, null, UIStack.StackType.PushAndPop);
                }
            }
        }
    }
}
