/*
 * Copies the packet's bGetReward into SoundDownLoader's reward flag; null packets are ignored.
 */
using Games;
using ProtobufPacket;

/// <summary>
///  收到声音下载完成
/// </summary>
public class GC_SOUNDDOWNLOAD_FINISH_Handler
{
    public static void ReceivePacket(GC_SOUNDDOWNLOAD_FINISH packet)
    {
        if (packet != null)
        {
            SoundDownLoader.Instance.m_bHasGetReward = packet.bGetReward;
        }
    }
}
