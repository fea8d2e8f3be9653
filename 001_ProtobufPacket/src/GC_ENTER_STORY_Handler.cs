using ProtobufPacket;

public class GC_ENTER_STORY_Handler
{
    public GC_ENTER_STORY_Handler()
    {
    }

    /// <summary>
    /// Forwards the packet to StoryHandler.
    /// </summary>
    public static void ReceivePacket(GC_ENTER_STORY packet)
    {
        StoryHandler.RetEnterStory(packet);
    }
}
