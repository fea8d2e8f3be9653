/*
 * Forwards the rabbit feeding user info sync to FeedRabbitUserData once the player data pool
 * exists.
 */
using Games.LogicObj;
using ProtobufPacket;

public class GC_SYNC_YARD_FEEDRABBIT_USERINFO_Handler
{
    public static void ReceivePacket(GC_SYNC_YARD_FEEDRABBIT_USERINFO packet)
    {
        if (null != GameManager.PlayerDataPool){
            GameManager.PlayerDataPool.FeedRabbitUserData.HandlePacket(packet);
        }
    }
}
