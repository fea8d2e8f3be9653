using ProtobufPacket;

/// <summary>
/// 福袋运势增加
/// </summary>
public class GC_AUGUR_LUCKBAG_ADD_Handler
{
    /// <summary>
    /// The luck itself is synced with the augur data; this only tells the listeners that it
    /// changed.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_LUCKBAG_ADD packet)
    {
        if (AugurData.delegateAugurLuckChanged != null)
        {
            AugurData.delegateAugurLuckChanged();
        }
    }
}
