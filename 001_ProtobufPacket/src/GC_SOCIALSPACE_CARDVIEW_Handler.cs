/*
 * Forwards the card view packet unchanged to SocialSpaceManager.RefreshCardView.
 */
using Games;
using ProtobufPacket;
public class GC_SOCIALSPACE_CARDVIEW_Handler
{
    public static void ReceivePacket(GC_SOCIALSPACE_CARDVIEW packet)
    {
        SocialSpaceManager.RefreshCardView(packet);
    }
}
