/*
 * Carries two optional nested role-option messages and two optional flags, and converts them to
 * and from the protobuf wire format through ProtocolParser. The deserializers first assign false
 * to both flags, then walk the input key by key. They read nested messages with the
 * length-delimited reader of BattleResultQueryRoleOption, filling an existing nested object in
 * place instead of replacing it. Serialize measures each nested message by serializing it into a
 * scratch buffer so it can write a length prefix, and writes flags only when their presence marker
 * is set. The three stream readers differ only in how they find the end of the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
[global::System.Serializable]
public class BattleResultQueryOption {
	/// <summary>
	/// Raised by the blueRoleOpts setter even when null is assigned; Serialize tests the reference
	/// for null rather than this flag.
	/// </summary>
	private bool m_isHave_blueRoleOpts = false;
	public bool has_blueRoleOpts
	{
		get{ return m_isHave_blueRoleOpts;}
	}
	private BattleResultQueryRoleOption m_blueRoleOpts;

	public BattleResultQueryRoleOption blueRoleOpts
	{
		get => m_blueRoleOpts;
		set { m_blueRoleOpts = value;m_isHave_blueRoleOpts = true; }
	}
	
	private bool m_isHave_redRoleOpts = false;
	public bool has_redRoleOpts
	{
		get{ return m_isHave_redRoleOpts;}
	}	
	private BattleResultQueryRoleOption m_redRoleOpts;
	public BattleResultQueryRoleOption redRoleOpts
	{
		get => m_redRoleOpts;
		set { m_redRoleOpts = value;m_isHave_redRoleOpts = true; }
	}

	/// <summary>
	/// Presence marker for blueKill. The deserializers assign false through the setter before
	/// reading, so every deserialized instance has this marker set, and reserializing writes the
	/// flag even if the input lacked it.
	/// </summary>
	private bool m_isHave_blueKill = false;
	public bool has_blueKill
	{
		 get{ return m_isHave_blueKill;}
	}	

  private bool m_blueKill;
  public bool blueKill
  {
	get { return m_blueKill;}
	set { m_blueKill = value; m_isHave_blueKill = true;}
  }

	private bool m_isHave_redKill = false;
	public bool has_redKill
	{
		 get{ return m_isHave_redKill;}
	}	

  private bool m_redKill;
  public bool redKill
  {
	get { return m_redKill;}
	set { m_redKill = value; m_isHave_redKill = true;}
  }

	public BattleResultQueryOption () {}
	
	public static BattleResultQueryOption Deserialize(System.IO.Stream stream)
	{
		BattleResultQueryOption instance = new BattleResultQueryOption();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static BattleResultQueryOption DeserializeLengthDelimited(System.IO.Stream stream)
	{
		BattleResultQueryOption instance = new BattleResultQueryOption();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static BattleResultQueryOption DeserializeLength(System.IO.Stream stream, int length)
	{
		BattleResultQueryOption instance = new BattleResultQueryOption();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static BattleResultQueryOption Deserialize(byte[] buffer)
	{
		BattleResultQueryOption instance = new BattleResultQueryOption();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static BattleResultQueryOption Deserialize(byte[] buffer, BattleResultQueryOption instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	public static BattleResultQueryOption Deserialize(System.IO.Stream stream, BattleResultQueryOption instance)
	{
		 // Resets both flags through their setters, which also marks them present; a false value
		 // therefore round-trips as an explicit field.
		 instance.blueKill = false; 
		 instance.redKill = false; 
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			// 26 and 34 are fields 3 and 4 with wire type 2 (length-delimited); 40 and 48 are
			// fields 5 and 6 with wire type 0 (varint).
			switch (keyByte)
			{
				case 26:
					// An existing nested object is merged into, and its role-option reader resets
					// all of its flags before reading. Otherwise a new object is built from the
					// length-prefixed bytes.
					if (instance.blueRoleOpts == null)
						instance.blueRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
                        BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.blueRoleOpts);
					continue;
				case 34:
					if (instance.redRoleOpts == null)
						instance.redRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
                        BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.redRoleOpts);
					continue;
				case 40:
					// If the same key appears more than once in the input, each occurrence
					// overwrites the previous one, so the last one wins.
					instance.blueKill = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.redKill = ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					// Unrecognized keys, including multi-byte keys whose first byte matches no
					// case, are decoded in full and their value is skipped by wire type.
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					
					var field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}
		return instance;
	}
	
	public static BattleResultQueryOption DeserializeLengthDelimited(System.IO.Stream stream, BattleResultQueryOption instance)
	{
		 instance.blueKill = false; 
		 instance.redKill = false; 
		// Absolute end offset: the varint body length plus the position just after the prefix,
		// which requires a stream that supports Position.
		long length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true)
		{
			
			// Each nested read consumes its own prefix and body, so Position lands on or before
			// the end unless the data is inconsistent; overshooting throws.
			if (stream.Position >= length)
			{
				if (stream.Position == length)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 26:
					if (instance.blueRoleOpts == null)
						instance.blueRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
                        BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.blueRoleOpts);
					continue;
				case 34:
					if (instance.redRoleOpts == null)
						instance.redRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
                        BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.redRoleOpts);
					continue;
				case 40:
					instance.blueKill = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.redKill = ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					
					var field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}
		return instance;
	}
	
	public static BattleResultQueryOption DeserializeLength(System.IO.Stream stream, int length, BattleResultQueryOption instance)
	{
		 instance.blueKill = false; 
		 instance.redKill = false; 
		// The caller supplies the body length, so no prefix is read here, but nested messages
		// still carry their own prefixes.
		long limit = stream.Position + length;
		while (true)
		{
			
			if (stream.Position >= limit)
			{
				if (stream.Position == limit)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 26:
					if (instance.blueRoleOpts == null)
						instance.blueRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
                        BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.blueRoleOpts);
					continue;
				case 34:
					if (instance.redRoleOpts == null)
						instance.redRoleOpts = ProtobufPacket.BattleResultQueryRoleOption.DeserializeLengthDelimited(stream);
					else
						BattleResultQueryRoleOption.DeserializeLengthDelimited(stream, instance.redRoleOpts);
					continue;
				case 40:
					instance.blueKill = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.redKill = ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					
					var field = key.Field;
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}
		return instance;
	}
	
	public static void Serialize(System.IO.Stream stream, BattleResultQueryOption instance)
	{
		// A nested message is written whenever its reference is non-null, regardless of
		// has_blueRoleOpts.
		if (instance.blueRoleOpts != null)
		{
			stream.WriteByte(26);
			// The nested body is serialized into a scratch stream first, since its varint length
			// must come before it.
			using (var ms = new System.IO.MemoryStream())
			{
				ProtobufPacket.BattleResultQueryRoleOption.Serialize(ms, instance.blueRoleOpts);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				// GetBuffer exposes the scratch stream's backing array, which may be longer than
				// the data, so only the first ms.Length bytes are written.
				stream.Write(ms.GetBuffer(), 0, (int)data);
			}
		}
		if (instance.redRoleOpts != null)
		{
			stream.WriteByte(34);
			using (var ms = new System.IO.MemoryStream())
			{
				ProtobufPacket.BattleResultQueryRoleOption.Serialize(ms, instance.redRoleOpts);
				var data = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, data);
				stream.Write(ms.GetBuffer(), 0, (int)data);
			}
		}
		// Flags are written only when present. After any deserialization both are present because
		// of the resets.
		if (instance.has_blueKill)
		{
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.blueKill);
		}
		if (instance.has_redKill)
		{
			stream.WriteByte(48);
			ProtocolParser.WriteBool(stream, instance.redKill);
		}
	}
	
	public static byte[] SerializeToBytes(BattleResultQueryOption instance)
	{
		using (var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
		
	/// <summary>
	/// Produces the same prefix-plus-body layout that a parent writes for a nested field, so
	/// DeserializeLengthDelimited can read it back.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, BattleResultQueryOption instance)
	{
		byte[] data = BattleResultQueryOption.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}

#endregion

#pragma warning restore 1591, 0612, 3021
