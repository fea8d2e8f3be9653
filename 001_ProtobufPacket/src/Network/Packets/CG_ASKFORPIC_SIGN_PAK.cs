using ProtobufPacket;

public class CG_ASKFORPIC_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASKFORPIC_SIGN m_packet = new ProtobufPacket.CG_ASKFORPIC_SIGN();
	public ProtobufPacket.CG_ASKFORPIC_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The ID 101 is sent as 00 65 in the header.
		return 101;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASKFORPIC_SIGN.SerializeToBytes( m_packet );
	}
}
