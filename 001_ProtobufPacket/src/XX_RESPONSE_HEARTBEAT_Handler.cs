using ProtobufPacket;

/// <summary>
/// XX_RESPONSE_HEARTBEAT_Handler.cs
/// 心跳包请求回应 (lua:ReceP/XX_RESPONSE_HEARTBEAT.lua)
/// 游戏服务器向玩家发送心跳包请求，玩家回应心跳包请求，
/// 用来维持玩家的在线状态；
/// </summary>
public class XX_RESPONSE_HEARTBEAT_Handler
{
    /// <summary>
    /// Empty body; nothing is done with the heartbeat reply.
    /// </summary>
    public static void ReceivePacket(XX_RESPONSE_HEARTBEAT packet)
    {
        
    }
}
