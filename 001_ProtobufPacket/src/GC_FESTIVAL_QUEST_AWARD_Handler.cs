/*
 * Passes the festival quest award packet straight to FestivalData.HandlePacket in player data,
 * unchecked.
 */
using ProtobufPacket;

public class GC_FESTIVAL_QUEST_AWARD_Handler
{
    public GC_FESTIVAL_QUEST_AWARD_Handler()
    {
    }

    public static void ReceivePacket(GC_FESTIVAL_QUEST_AWARD packet)
    {
        GameManager.PlayerDataPool.FestivalData.HandlePacket(packet);
    }
}
