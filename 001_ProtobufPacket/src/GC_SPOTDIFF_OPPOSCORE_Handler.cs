/*
 * Forwards the opponent's score to SpotDiffControlller when it exists; with no instance, the score
 * is dropped.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using Games.Data;

/// <summary>
/// 收到协议得到,对方分数
/// </summary>
public class GC_SPOTDIFF_OPPOSCORE_Handler
{
    public static void ReceivePacket(GC_SPOTDIFF_OPPOSCORE packet)
    {
        if (SpotDiffControlller.Instance != null)
        {
            SpotDiffControlller.Instance.HandlePacket(packet);
        }      
    }
}
