/*
 * Holds one CG_PANDORA_GET_USERINFO created with the wrapper; data returns the live object,
 * GetMessageID reports 345, and GetPacketArray serializes its state.
 */
using ProtobufPacket;

public class CG_PANDORA_GET_USERINFO_PAK: ProtoPacket
{
    ProtobufPacket.CG_PANDORA_GET_USERINFO m_packet = new ProtobufPacket.CG_PANDORA_GET_USERINFO();
	public ProtobufPacket.CG_PANDORA_GET_USERINFO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 345;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PANDORA_GET_USERINFO.SerializeToBytes( m_packet );
	}
}
