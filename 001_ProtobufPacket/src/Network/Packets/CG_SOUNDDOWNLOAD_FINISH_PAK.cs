/*
 * Holds one CG_SOUNDDOWNLOAD_FINISH message that callers fill through data; GetMessageID returns
 * 836, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_SOUNDDOWNLOAD_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH m_packet = new ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH();
	public ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 836;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH.SerializeToBytes( m_packet );
	}
}
