using ProtobufPacket;

/// <summary>
/// 删除占卜Buff的结果
/// </summary>
public class GC_AUGUR_DELETE_RET_Handler
{
    /// <summary>
    /// The slot stays in the list and is marked invalid, as an empty slot is everywhere else (the
    /// list keeps its indices). An index outside the list is ignored.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_DELETE_RET packet)
    {
        if (GameManager.PlayerDataPool.PlayerAugurData == null)
        {
            return;
        }
        _AugurData data = GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData;
        if (data == null || data.Augur == null)
        {
            return;
        }
        if (packet.Index >= 0 && packet.Index < data.Augur.Count && data.Augur[packet.Index] != null)
        {
            data.Augur[packet.Index].Valid = false;
        }
        AugurTool.CheckAugurList();
    }
}
