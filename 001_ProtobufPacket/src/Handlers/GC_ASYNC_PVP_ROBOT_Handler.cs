using ProtobufPacket;

/// <summary>
/// 异步PVP机器人（传送点NPC）数据
/// </summary>
public class GC_ASYNC_PVP_ROBOT_Handler
{
    /// <summary>
    /// The challenge flag on the scene NPC depends on this data, so it is refreshed after it.
    /// </summary>
    public static void ReceivePacket(GC_ASYNC_PVP_ROBOT packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
        {
            return;
        }
        GameManager.PlayerDataPool.m_AsyncPVPRobot.Initialize(packet);
        GameManager.PlayerDataPool.m_AsyncPVPRobot.RefreshNotice();
    }
}
