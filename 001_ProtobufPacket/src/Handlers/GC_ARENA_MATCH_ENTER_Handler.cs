using ProtobufPacket;

public class GC_ARENA_MATCH_ENTER_Handler
{
    /// <summary>
    /// Matching is shown on the arena window only; with the window closed the packet is dropped.
    /// </summary>
    public static void ReceivePacket(GC_ARENA_MATCH_ENTER packet)
    {
        if (ArenaController.Instance != null)
        {
            ArenaController.Instance.HandlePacket(packet);
        }
    }
}
