/*
 * Receives the story star award packet; the handler body does nothing.
 */
using Games;
using ProtobufPacket;

public class GC_STORY_STAR_AWARD_Handler
{
    public static void ReceivePacket(GC_STORY_STAR_AWARD packet)
    {

    }
}
