using ProtobufPacket;

/// <summary>
/// 占卜得到新的Buff
/// </summary>
public class GC_AUGUR_NEW_GET_Handler
{
    /// <summary>
    /// Ends the draw on the augur screen; a new main buff also plays its draw effect on the bag.
    /// </summary>
    public static void ReceivePacket(GC_AUGUR_NEW_GET packet)
    {
        if (AugurRoot.Ins != null)
        {
            AugurRoot.Ins.OnGetNewAugur();
        }
        if (packet.GetType == GC_AUGUR_NEW_GET.GET_TYPE.MainBuff && AugurBagRoot.Ins != null)
        {
            AugurBagRoot.Ins.ShowDrawEffect(packet.Effect);
        }
    }
}
