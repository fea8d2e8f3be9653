/*
 * Wraps each battle-related outgoing message, plus the two heartbeat messages, in a ProtoPacket
 * subclass that pairs one protobuf message object with a fixed message ID. Each wrapper creates
 * its message once at construction and hands out that same instance through data. Callers fill in
 * fields through data and then call GetPacketArray, which serializes whatever the instance holds
 * at that moment. GetMessageID returns a constant per class: 1800 to 1827 with gaps for the battle
 * messages, and 4 and 5 for the heartbeats. Calling GetPacketArray before setting any fields
 * encodes the message's default values.
 */
using ProtobufPacket;

public class CG_TEST_ASK_ENTER_BATTLE_PAK: ProtoPacket
{
    /// <summary>
    /// Created once per wrapper and never reassigned, so every read of data and every serialization
    /// work on this one object.
    /// </summary>
    ProtobufPacket.CG_TEST_ASK_ENTER_BATTLE m_packet = new ProtobufPacket.CG_TEST_ASK_ENTER_BATTLE();
	public CG_TEST_ASK_ENTER_BATTLE_PAK()
	{
	}
	/// <summary>
	/// Returns the live message rather than a copy, so assignments made through it change what
	/// GetPacketArray will encode.
	/// </summary>
	public ProtobufPacket.CG_TEST_ASK_ENTER_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The ID is fixed per class and ignores the message's contents, so two instances holding
		// different field values both report 1800.
		return 1800;
	}
	public override byte[] GetPacketArray()
	{
		// Encodes the message at call time with nothing cached, so changing a field between two
		// calls yields different bytes.
		return ProtobufPacket.CG_TEST_ASK_ENTER_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_CLT_BATTLE_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_CLT_BATTLE_FINISH m_packet = new ProtobufPacket.CG_CLT_BATTLE_FINISH();
	public CG_CLT_BATTLE_FINISH_PAK()
	{
	}
	public ProtobufPacket.CG_CLT_BATTLE_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// Same constant-ID pattern as the first wrapper, here 1803, whatever the message holds.
		return 1803;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CLT_BATTLE_FINISH.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_QUIT_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_QUIT_BATTLE m_packet = new ProtobufPacket.CG_ASK_QUIT_BATTLE();
	public CG_ASK_QUIT_BATTLE_PAK()
	{
	}
	public ProtobufPacket.CG_ASK_QUIT_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1804;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_QUIT_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_CHANGE_CARD_PAK: ProtoPacket
{
    /// <summary>
    /// Reusing one wrapper for several sends means later field changes overwrite earlier ones in
    /// this shared message; a fresh wrapper starts from defaults.
    /// </summary>
    ProtobufPacket.CG_CHANGE_CARD m_packet = new ProtobufPacket.CG_CHANGE_CARD();
	public CG_CHANGE_CARD_PAK()
	{
	}
	public ProtobufPacket.CG_CHANGE_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1805;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_BATTLE_READY_PAK: ProtoPacket
{
    ProtobufPacket.CG_BATTLE_READY m_packet = new ProtobufPacket.CG_BATTLE_READY();
	public CG_BATTLE_READY_PAK()
	{
	}
	public ProtobufPacket.CG_BATTLE_READY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1806;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BATTLE_READY.SerializeToBytes( m_packet );
	}
}

public class CG_SEND_BATTLE_INPUT_PAK: ProtoPacket
{
    ProtobufPacket.CG_SEND_BATTLE_INPUT m_packet = new ProtobufPacket.CG_SEND_BATTLE_INPUT();
	public CG_SEND_BATTLE_INPUT_PAK()
	{
	}
	/// <summary>
	/// Input fields must be set through this property before GetPacketArray is called, or the
	/// encoded input is empty.
	/// </summary>
	public ProtobufPacket.CG_SEND_BATTLE_INPUT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1807;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SEND_BATTLE_INPUT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_HERO_ACT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_HERO_ACT m_packet = new ProtobufPacket.CG_REQ_HERO_ACT();
	public CG_REQ_HERO_ACT_PAK()
	{
	}
	public ProtobufPacket.CG_REQ_HERO_ACT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1808;
	}
	public override byte[] GetPacketArray()
	{
		// Serialization goes through the static helper of the matching message type; pairing a
		// wrapper with a different type's helper would not compile, since m_packet is typed
		// exactly.
		return ProtobufPacket.CG_REQ_HERO_ACT.SerializeToBytes( m_packet );
	}
}

public class CG_BATTLE_RESUME_PAK: ProtoPacket
{
    ProtobufPacket.CG_BATTLE_RESUME m_packet = new ProtobufPacket.CG_BATTLE_RESUME();
	public CG_BATTLE_RESUME_PAK()
	{
	}
	public ProtobufPacket.CG_BATTLE_RESUME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// IDs in this file are not consecutive (1808 is followed by 1813), so nothing here can
		// derive an ID from a wrapper's position.
		return 1813;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BATTLE_RESUME.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_SURRENDER_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_SURRENDER m_packet = new ProtobufPacket.CG_REQ_SURRENDER();
	public CG_REQ_SURRENDER_PAK()
	{
	}
	public ProtobufPacket.CG_REQ_SURRENDER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1818;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_SURRENDER.SerializeToBytes( m_packet );
	}
}


public class CG_ENTER_BATTLE_SCENE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ENTER_BATTLE_SCENE m_packet = new ProtobufPacket.CG_ENTER_BATTLE_SCENE();
	public CG_ENTER_BATTLE_SCENE_PAK()
	{
	}
	public ProtobufPacket.CG_ENTER_BATTLE_SCENE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1819;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ENTER_BATTLE_SCENE.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_BATTLE_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_BATTLE_SYNC m_packet = new ProtobufPacket.CG_REQ_BATTLE_SYNC();
	public CG_REQ_BATTLE_SYNC_PAK()
	{
	}
	public ProtobufPacket.CG_REQ_BATTLE_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// Every ID in this file, the largest being 1827, fits within short.
		return 1822;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_BATTLE_SYNC.SerializeToBytes( m_packet );
	}
}

public class CG_BATTLE_STRATEGY_AITARGET_PAK: ProtoPacket
{
    ProtobufPacket.CG_BATTLE_STRATEGY_AITARGET m_packet = new ProtobufPacket.CG_BATTLE_STRATEGY_AITARGET();
	public CG_BATTLE_STRATEGY_AITARGET_PAK()
	{
	}
	public ProtobufPacket.CG_BATTLE_STRATEGY_AITARGET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1823;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BATTLE_STRATEGY_AITARGET.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_GVG_ACTIVE_INFO_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GVG_ACTIVE_INFO m_packet = new ProtobufPacket.CG_REQ_GVG_ACTIVE_INFO();
	public CG_REQ_GVG_ACTIVE_INFO_PAK()
	{
	}
	public ProtobufPacket.CG_REQ_GVG_ACTIVE_INFO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1827;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GVG_ACTIVE_INFO.SerializeToBytes( m_packet );
	}
}

public class XX_REQUEST_HEARTBEAT_PAK: ProtoPacket
{
    ProtobufPacket.XX_REQUEST_HEARTBEAT m_packet = new ProtobufPacket.XX_REQUEST_HEARTBEAT();
	public XX_REQUEST_HEARTBEAT_PAK()
	{
	}
	public ProtobufPacket.XX_REQUEST_HEARTBEAT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The heartbeat request uses ID 4, far below the battle range, but is built exactly like
		// the battle wrappers.
		return 4;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.XX_REQUEST_HEARTBEAT.SerializeToBytes( m_packet );
	}
}

public class XX_RESPONSE_HEARTBEAT_PAK: ProtoPacket
{
    ProtobufPacket.XX_RESPONSE_HEARTBEAT m_packet = new ProtobufPacket.XX_RESPONSE_HEARTBEAT();
	public XX_RESPONSE_HEARTBEAT_PAK()
	{
	}
	public ProtobufPacket.XX_RESPONSE_HEARTBEAT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		// The response heartbeat reports 5, one above the request's 4, so the two heartbeat
		// directions carry different IDs.
		return 5;
	}
	public override byte[] GetPacketArray()
	{
		// Like every other wrapper, this encodes only the message body; the ID is supplied
		// separately through GetMessageID.
		return ProtobufPacket.XX_RESPONSE_HEARTBEAT.SerializeToBytes( m_packet );
	}
}
