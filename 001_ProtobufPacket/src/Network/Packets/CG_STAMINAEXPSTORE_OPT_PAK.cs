/*
 * Holds one CG_STAMINAEXPSTORE_OPT message that callers fill through data; GetMessageID returns
 * 465, and GetPacketArray serializes that held message to bytes.
 */
using ProtobufPacket;

public class CG_STAMINAEXPSTORE_OPT_PAK: ProtoPacket
{
    ProtobufPacket.CG_STAMINAEXPSTORE_OPT m_packet = new ProtobufPacket.CG_STAMINAEXPSTORE_OPT();
	public ProtobufPacket.CG_STAMINAEXPSTORE_OPT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 465;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STAMINAEXPSTORE_OPT.SerializeToBytes( m_packet );
	}
}
