using ProtobufPacket;

public class CG_INTIMACY_ADD_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIMACY_ADD m_packet = new ProtobufPacket.CG_INTIMACY_ADD();
	public ProtobufPacket.CG_INTIMACY_ADD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 328;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIMACY_ADD.SerializeToBytes( m_packet );
	}
}
