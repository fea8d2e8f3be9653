/*
 * Wraps a single CG_ASK_ADVENTURE_JOINCOUNT message; fields set through data show up in the bytes
 * GetPacketArray returns, and GetMessageID reports 102.
 */
using ProtobufPacket;

public class CG_ASK_ADVENTURE_JOINCOUNT_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT m_packet = new ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT();
	public ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 102;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT.SerializeToBytes( m_packet );
	}
}
