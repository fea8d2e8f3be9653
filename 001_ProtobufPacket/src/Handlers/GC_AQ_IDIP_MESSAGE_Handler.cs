/*
 * Passes the message text to the player data's handler, dropping it while player data is missing.
 */
using ProtobufPacket;

/// <summary>
/// 安全中心（aqIdip）下发的提示消息
/// </summary>
public class GC_AQ_IDIP_MESSAGE_Handler
{
    public static void ReceivePacket(GC_AQ_IDIP_MESSAGE packet)
    {
        if (GameManager.PlayerDataPool != null)
        {
            GameManager.PlayerDataPool.OnAqIdipMessageHandle(packet.message);
        }
    }
}
