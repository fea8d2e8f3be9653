/*
 * Accepts the quit-game reply and ignores it, changing no state.
 */
using ProtobufPacket;

public class GC_QUIT_GAME_RET_Handler
{
    public static void ReceivePacket(GC_QUIT_GAME_RET packet)
    {
    }
}
