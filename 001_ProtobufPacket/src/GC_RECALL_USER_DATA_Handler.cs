/*
 * Lets the recall manager take in recall user data, then refreshes the recall UI if it is open. It
 * returns early when the pool or the manager is missing.
 */
using ProtobufPacket;

public class GC_RECALL_USER_DATA_Handler
{
    public static void ReceivePacket(GC_RECALL_USER_DATA packet)
    {        
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.m_ReCallMgr == null)
            return;

        GameManager.PlayerDataPool.m_ReCallMgr.HandlePacket(packet);

        if (UIReCall.Ins!=null)
            UIReCall.Ins.Refresh();
    }
}
