/*
 * Hands story evaluation sync data to the static CardStoryEvaluateController.HandlePacker.
 */
using ProtobufPacket;

public class GC_CARD_STORY_EVALUATE_SYNC_Handler
{
    public static void ReceivePacket(GC_CARD_STORY_EVALUATE_SYNC packet)
    {
        CardStoryEvaluateController.HandlePacker(packet);
    }
}
