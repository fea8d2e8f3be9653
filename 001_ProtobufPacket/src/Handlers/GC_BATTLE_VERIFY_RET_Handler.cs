using ProtobufPacket;

/// <summary>
/// 服务器校验战斗的录像
/// </summary>
public class GC_BATTLE_VERIFY_RET_Handler
{
    /// <summary>
    /// The server's record is saved as "server_" plus its battle id, beside the client's own
    /// records, where the client/server record comparison reads it.
    /// </summary>
    public static void ReceivePacket(GC_BATTLE_VERIFY_RET packet)
    {
        if (!packet.has_serverRecord || packet.serverRecord == null)
        {
            return;
        }
        try
        {
            byte[] data = BattleRecord.SerializeToBytes(packet.serverRecord);
            System.IO.File.WriteAllBytes(BattleController.GetRecordPath("server_" + packet.serverRecord.battleId), data);
        }
        catch (System.Exception e)
        {
            LogModule.ErrorLog("save server battle record failed: " + e.Message);
        }
    }
}
