/*
 * Passes the yard production state, meaning whether production has finished, to the player's yard
 * data for handling.
 */
using ProtobufPacket;

/// <summary>
/// GC_YARD_CHECK_PROD_STATE_Handler.cs
/// 通知制作情况 (lua:ReceP/GC_YARD_CHECK_PROD_STATE.lua)
/// 明确制作状态，是否进行完毕了
/// 
/// </summary>
public class GC_YARD_CHECK_PROD_STATE_Handler
{
    public static void ReceivePacket(GC_YARD_CHECK_PROD_STATE packet)
    {
        GameManager.PlayerDataPool.YardData.HandlePacket(packet);
    }
}
