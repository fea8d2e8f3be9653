/*
 * Holds six optional boolean flags and converts them to and from the protobuf wire format with
 * ProtocolParser; BattleResultQueryOption reads and writes it as a nested message. Each setter
 * raises a matching presence marker, and Serialize writes only flags whose marker is set. Every
 * deserializer first assigns false to all six flags, which also raises all six markers, then
 * overwrites whichever flags appear in the input. The three stream readers share one switch and
 * differ only in how they find the end of the message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
[global::System.Serializable]
public class BattleResultQueryRoleOption {

	public BattleResultQueryRoleOption () {}
	
	public static BattleResultQueryRoleOption Deserialize(System.IO.Stream stream)
	{
		BattleResultQueryRoleOption instance = new BattleResultQueryRoleOption();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static BattleResultQueryRoleOption DeserializeLengthDelimited(System.IO.Stream stream)
	{
		BattleResultQueryRoleOption instance = new BattleResultQueryRoleOption();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static BattleResultQueryRoleOption DeserializeLength(System.IO.Stream stream, int length)
	{
		BattleResultQueryRoleOption instance = new BattleResultQueryRoleOption();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static BattleResultQueryRoleOption Deserialize(byte[] buffer)
	{
		BattleResultQueryRoleOption instance = new BattleResultQueryRoleOption();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Merges into an existing instance, but all six flags are reset first, so any flag not in the
	/// buffer ends up false rather than keeping its old value.
	/// </summary>
	public static BattleResultQueryRoleOption Deserialize(byte[] buffer, BattleResultQueryRoleOption instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads until the stream ends, so it only suits a stream that holds this message alone.
	/// </summary>
	public static BattleResultQueryRoleOption Deserialize(System.IO.Stream stream, BattleResultQueryRoleOption instance)
	{
		 // Setting false through the setters marks each flag present. An instance read from empty
		 // input therefore reserializes as six explicit false fields.
		 instance.skillDamage = false; 
		 instance.impactDamge = false; 
		 instance.hitTypeDamage = false; 
		 instance.skillHeal = false; 
		 instance.impactHeal = false; 
		 instance.hitTypeHeal = false; 
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			// Keys 16 through 56, in steps of 8, are fields 2 to 7, each with wire type 0
			// (varint). Field 1 has no case, so its key byte 8 falls to the default branch and is
			// skipped.
			switch (keyByte)
			{
				case 16:
					instance.skillDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 24:
					instance.impactDamge = ProtocolParser.ReadBool(stream);
					continue;
				case 32:
					instance.hitTypeDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.skillHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.impactHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.hitTypeHeal = ProtocolParser.ReadBool(stream);
					continue;
				default:
				{
					// Unmatched bytes are decoded as a full key, and the field's value is skipped
					// according to its wire type.
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					
					var field = key.Field;
					// Field 0 cannot appear in valid protobuf, so it means the reader is
					// misaligned.
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}
		return instance;
	}
	
	public static BattleResultQueryRoleOption DeserializeLengthDelimited(System.IO.Stream stream, BattleResultQueryRoleOption instance)
	{
		 instance.skillDamage = false; 
		 instance.impactDamge = false; 
		 instance.hitTypeDamage = false; 
		 instance.skillHeal = false; 
		 instance.impactHeal = false; 
		 instance.hitTypeHeal = false; 
		// The prefix is the body length, and adding Position gives the absolute end. Example: a
		// body of two flags is 4 bytes, so a prefix read that ends at Position 10 puts the end at
		// 14.
		long length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true)
		{
			
			// Reaching the end exactly finishes; passing it means the last field ran past the
			// declared length, and that throws.
			if (stream.Position >= length)
			{
				if (stream.Position == length)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// Bytes running out before the declared length is an error here, unlike in the
			// unbounded reader.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 16:
					instance.skillDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 24:
					instance.impactDamge = ProtocolParser.ReadBool(stream);
					continue;
				case 32:
					instance.hitTypeDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.skillHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.impactHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.hitTypeHeal = ProtocolParser.ReadBool(stream);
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
	
	public static BattleResultQueryRoleOption DeserializeLength(System.IO.Stream stream, int length, BattleResultQueryRoleOption instance)
	{
		 instance.skillDamage = false; 
		 instance.impactDamge = false; 
		 instance.hitTypeDamage = false; 
		 instance.skillHeal = false; 
		 instance.impactHeal = false; 
		 instance.hitTypeHeal = false; 
		// Uses the caller's length instead of a prefix. A length of 0 returns the instance with
		// all six flags reset to false and marked present.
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
				case 16:
					instance.skillDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 24:
					instance.impactDamge = ProtocolParser.ReadBool(stream);
					continue;
				case 32:
					instance.hitTypeDamage = ProtocolParser.ReadBool(stream);
					continue;
				case 40:
					instance.skillHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 48:
					instance.impactHeal = ProtocolParser.ReadBool(stream);
					continue;
				case 56:
					instance.hitTypeHeal = ProtocolParser.ReadBool(stream);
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
	
	/// <summary>
	/// Writes present flags in field-number order, each as its key byte followed by the boolean as
	/// a varint.
	/// </summary>
	public static void Serialize(System.IO.Stream stream, BattleResultQueryRoleOption instance)
	{
		 
		if (instance.has_skillDamage)
		{
			stream.WriteByte(16);
			ProtocolParser.WriteBool(stream, instance.skillDamage);
		}
		if (instance.has_impactDamge)
		{
			stream.WriteByte(24);
			ProtocolParser.WriteBool(stream, instance.impactDamge);
		}
		if (instance.has_hitTypeDamage)
		{
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.hitTypeDamage);
		}
		if (instance.has_skillHeal)
		{
			stream.WriteByte(40);
			ProtocolParser.WriteBool(stream, instance.skillHeal);
		}
		if (instance.has_impactHeal)
		{
			stream.WriteByte(48);
			ProtocolParser.WriteBool(stream, instance.impactHeal);
		}
		if (instance.has_hitTypeHeal)
		{
			stream.WriteByte(56);
			ProtocolParser.WriteBool(stream, instance.hitTypeHeal);
		}
	}
	
	public static byte[] SerializeToBytes(BattleResultQueryRoleOption instance)
	{
		using (var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
		
	public static void SerializeLengthDelimited(System.IO.Stream stream, BattleResultQueryRoleOption instance)
	{
		// The whole body is buffered first so its byte count can be written as the leading varint
		// prefix.
		byte[] data = BattleResultQueryRoleOption.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	/// Presence marker for skillDamage. It is raised by the setter and never cleared, so it stays
	/// true after any assignment, including a deserializer reset.
	/// </summary>
	private bool m_isHave_skillDamage = false;
	public bool has_skillDamage
	{
		get{ return m_isHave_skillDamage;}
	}	
	
	private  bool  m_skillDamage;
	public bool skillDamage
	{
		get => m_skillDamage;
		set { m_skillDamage = value;m_isHave_skillDamage = true; }
	}

	private bool m_isHave_impactDamge = false;
	public bool has_impactDamge
	{
		get{ return m_isHave_impactDamge;}
	}	
	
  private bool m_impactDamge;
  public bool impactDamge
  {
	get { return m_impactDamge;}
	set { m_impactDamge = value; m_isHave_impactDamge = true;}
  }

	private bool m_isHave_hitTypeDamage = false;
	public bool has_hitTypeDamage
	{
		get{ return m_isHave_hitTypeDamage;}
	}	
	
  private bool m_hitTypeDamage;
  public bool hitTypeDamage
  {
	get { return m_hitTypeDamage;}
	set { m_hitTypeDamage = value; m_isHave_hitTypeDamage = true;}
  }

	private bool m_isHave_skillHeal = false;
	public bool has_skillHeal
	{
		get{ return m_isHave_skillHeal;}
	}	

  private bool m_skillHeal;
  public bool skillHeal
  {
	get { return m_skillHeal;}
	set { m_skillHeal = value; m_isHave_skillHeal = true;}
  }

	private bool m_isHave_impactHeal = false;
	public bool has_impactHeal
	{
		get{ return m_isHave_impactHeal;}
	}	

  private bool m_impactHeal;
  public bool impactHeal
  {
	get { return m_impactHeal;}
	set { m_impactHeal = value;m_isHave_impactHeal = true; }
  }

	/// <summary>
	/// Like the other markers, this is true after any deserialization, so Serialize emits field 7
	/// for such an instance.
	/// </summary>
	private bool m_isHave_hitTypeHeal = false;
	public bool has_hitTypeHeal
	{
		get{ return m_isHave_hitTypeHeal;}
	}	

  private bool m_hitTypeHeal;
  public bool hitTypeHeal
  {
	get { return m_hitTypeHeal;}
	set { m_hitTypeHeal = value; m_isHave_hitTypeHeal = true;}
  }
}

}

#endregion

#pragma warning restore 1591, 0612, 3021
