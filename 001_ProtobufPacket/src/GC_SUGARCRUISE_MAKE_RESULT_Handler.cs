/*
 * When the sugar cruise window is open and the packet has an AwardId, calls StartRandomAward with
 * it. An AwardId of -1 returns without starting anything.
 */
using Games.ActivitySystem;
using ProtobufPacket;

/// <summary>
/// 制作下来的结果
/// </summary>
public class GC_SUGARCRUISE_MAKE_RESULT_Handler
{
    public static void ReceivePacket(GC_SUGARCRUISE_MAKE_RESULT packet)
    {
        if(UIActivitySugarCruise._instance != null && packet.has_AwardId)
        {
            if(packet.AwardId == -1)
            {
                return;
            }
            UIActivitySugarCruise._instance.StartRandomAward(packet.AwardId);   
        }
    }
}
