/*
 * Answers a server heartbeat. It records the server time and its offset from local time, sends a
 * reply, then resets the disconnect window's connection state.
 */
using ProtobufPacket;

/// <summary>
/// XX_REQUEST_HEARTBEAT_Handler.cs
/// 心跳包请求响应 (lua:ReceP/XX_REQUEST_HEARTBEAT.lua)
/// 游戏服务器向玩家发送心跳包请求，一般玩家多长时间无动作，发送这个请求，
/// 用来维持玩家的在线状态；
/// </summary>
public class XX_REQUEST_HEARTBEAT_Handler
{
    public static void ReceivePacket(XX_REQUEST_HEARTBEAT packet)
    {
        // 取得当前服务器时间
        GameManager.ServerAnsiTime = packet.ansi_time;
		// The offset is server time minus GetTimeStamp. For example, a server time of 1000 and a
		// local time of 990 give 10.
		GameManager.DValueTime = (int)(packet.ansi_time - Games.Utils.GetTimeStamp());
		
        // 响应服务器心跳包请求，刷新自身的在线状态
        XX_RESPONSE_HEARTBEAT_PAK respPacket = new XX_RESPONSE_HEARTBEAT_PAK();
        respPacket.SendPacket();

        // 恢复断线弹窗的可交互状态
        if (null != GameManager.m_DeviceStatusWindow)
        {
            GameManager.m_DeviceStatusWindow.ResetConnectState();
        }
    }
}
