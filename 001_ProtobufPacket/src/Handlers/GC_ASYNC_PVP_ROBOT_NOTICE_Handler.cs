using ProtobufPacket;

public class GC_ASYNC_PVP_ROBOT_NOTICE_Handler
{
    /// <summary>
    /// The notice carries no data: it asks for the challenge flag on the scene NPC to be
    /// recomputed from the robot data held.
    /// </summary>
    public static void ReceivePacket(GC_ASYNC_PVP_ROBOT_NOTICE packet)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.m_AsyncPVPRobot == null)
        {
            return;
        }
        GameManager.PlayerDataPool.m_AsyncPVPRobot.RefreshNotice();
    }
}
