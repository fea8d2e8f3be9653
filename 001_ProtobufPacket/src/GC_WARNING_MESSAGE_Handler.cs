using ProtobufPacket;

/// <summary>
/// GC_WARNING_MESSAGE_Handler.cs
/// 游戏提示响应 (lua:ReceP/GC_WARNING_MESSAGE.lua)
/// 指令：GC_WARNING_MESSAGE
/// 由客户端给玩家提示信息
/// </summary>
public class GC_WARNING_MESSAGE_Handler
{
    /// <summary>
    /// Only a null packet is skipped; the message text is passed on as received.
    /// </summary>
    public static void ReceivePacket(GC_WARNING_MESSAGE packet)
    {
        if (packet != null)
        {
            // 打开警告消息框
            WarningMessageBoxController.OpenWarningMessage(packet.message);
        }
    }
}
