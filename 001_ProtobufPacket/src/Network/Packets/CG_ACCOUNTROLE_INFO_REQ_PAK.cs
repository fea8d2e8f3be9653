/*
 * Wraps ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ: callers fill data, then NetworkLogic serializes it
 * and frames it under message number 562.
 */
using ProtobufPacket;

public class CG_ACCOUNTROLE_INFO_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ m_packet = new ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ();
	public ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 562;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ.SerializeToBytes( m_packet );
	}
}
