using ProtobufPacket;

public class GC_ARENA_RANK_Handler
{
    /// <summary>
    /// The arena data keeps the rank and refreshes the arena and rank windows; the card theme keeps
    /// the rank it shows.
    /// </summary>
    public static void ReceivePacket(GC_ARENA_RANK packet)
    {
        if (GameManager.PlayerDataPool.PlayerArenaData != null)
        {
            GameManager.PlayerDataPool.PlayerArenaData.HandlePacket(packet);
        }
        if (GameManager.PlayerDataPool.CardThemeData != null)
        {
            GameManager.PlayerDataPool.CardThemeData.HandlePacket(packet);
        }
    }
}
