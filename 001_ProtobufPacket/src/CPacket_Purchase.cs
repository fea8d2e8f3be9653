/*
 * Wraps the purchase-info and CDKEY request messages in ProtoPacket subclasses, each pairing one
 * protobuf message with a fixed ID (1112 and 1117). Callers set fields through data and then call
 * GetPacketArray to serialize them.
 */
using ProtobufPacket;
/// <summary>
/// 请求信息：用于请求支付页面信息
/// </summary>
public class CG_REQUEST_PURCHASE_INFO_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQUEST_PURCHASE_INFO m_packet = new ProtobufPacket.CG_REQUEST_PURCHASE_INFO();
    public CG_REQUEST_PURCHASE_INFO_PAK()
    {
    }
    public ProtobufPacket.CG_REQUEST_PURCHASE_INFO data
    {
        // Returns the shared instance, so edits made through it show up in the next serialization.
        get { return m_packet; }
    }
    public override short GetMessageID()
    {
        return 1112;
    }
    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQUEST_PURCHASE_INFO.SerializeToBytes(m_packet);
    }
}

/// <summary>
///  请求CDKEY
/// </summary>
public class CG_REQUEST_CDKEY_PAK : ProtoPacket
{
    ProtobufPacket.CG_REQUEST_CDKEY m_packet = new ProtobufPacket.CG_REQUEST_CDKEY();
    public CG_REQUEST_CDKEY_PAK()
    {
    }
    public ProtobufPacket.CG_REQUEST_CDKEY data
    {
        get { return m_packet; }
    }
    public override short GetMessageID()
    {
        // The constant 1117 identifies this message type regardless of which key the message
        // carries.
        return 1117;
    }
    public override byte[] GetPacketArray()
    {
        // Each call serializes afresh; changing the key between calls changes the bytes returned.
        return ProtobufPacket.CG_REQUEST_CDKEY.SerializeToBytes(m_packet);
    }
}
