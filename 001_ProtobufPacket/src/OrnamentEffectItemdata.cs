/// <summary>
/// Holds one ornament effect entry, with -1 and ulong.MaxValue as the unset defaults for id and
/// owner.
/// </summary>
public class OrnamentEffectItemData
{
    public int OrnamentEffectId = -1;
    public ulong ownerID = ulong.MaxValue;
    public bool isLock = false;
    public bool isNew;
    public ProtobufPacket.OrnamentEffectOwnerType  ownertype = new ProtobufPacket.OrnamentEffectOwnerType();
}
