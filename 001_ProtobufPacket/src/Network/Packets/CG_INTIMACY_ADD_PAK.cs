using ProtobufPacket;

public class CG_INTIMACY_ADD_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIMACY_ADD m_packet = new ProtobufPacket.CG_INTIMACY_ADD();
	public ProtobufPacket.CG_INTIMACY_ADD data
	{
		get { return m_packet; }
	}
	// AddType: what the intimacy is paid with (0: items given from the bag)
	public enum ePayType
	{
		FREEPROPSUPPLY = 0,
	}
	// GivingWay: where the gift was given from (0: the card bag, 1: anywhere else)
	public enum eGiftBagType
	{
		CARDBAG = 0,
		HEROSKIN = 1,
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
