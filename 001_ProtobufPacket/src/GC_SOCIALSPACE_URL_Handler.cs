/*
 * Stores the packet's URL as the player's social space URL, replacing any previous value.
 */
using Games;
using ProtobufPacket;

public class GC_SOCIALSPACE_URL_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_URL packet)
    {
        GameManager.PlayerDataPool.SocialSpaceUrl = packet.Url;
    }
}
