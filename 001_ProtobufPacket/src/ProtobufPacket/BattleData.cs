/*
 * Holds two optional integer fields and converts them to and from the protobuf wire format through
 * ProtocolParser. Each property setter raises a matching presence flag, and Serialize writes only
 * flagged fields, so a field that was never assigned is left out of the output. The static
 * Deserialize overloads lead into three loops that differ only in where they stop: the end of the
 * stream, a varint length prefix, or a byte count from the caller. The overloads that take an
 * existing instance overwrite only the fields found in the input.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
[global::System.Serializable]
public class BattleData {
  /// <summary>
  /// Presence flag for key. Only the key setter raises it and nothing lowers it, so has_key stays
  /// true once any value, including 0, has been assigned.
  /// </summary>
  private bool m_isHave_key = false;
  private int m_key;

  private bool m_isHave_value = false;
  private int m_value;

	public BattleData () {}
	
	public static BattleData Deserialize(System.IO.Stream stream)
	{
		BattleData instance = new BattleData();
		Deserialize(stream, instance);
		return instance;
	}
	
	public static BattleData DeserializeLengthDelimited(System.IO.Stream stream)
	{
		BattleData instance = new BattleData();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}
	
	public static BattleData DeserializeLength(System.IO.Stream stream, int length)
	{
		BattleData instance = new BattleData();
		DeserializeLength(stream, length, instance);
		return instance;
	}
	
	public static BattleData Deserialize(byte[] buffer)
	{
		BattleData instance = new BattleData();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Merges into the given instance, so fields absent from the buffer keep their previous values.
	/// </summary>
	public static BattleData Deserialize(byte[] buffer, BattleData instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads to the end of the stream, so the stream must hold exactly one message; a second
	/// message after it would be merged into this one.
	/// </summary>
	public static BattleData Deserialize(System.IO.Stream stream, BattleData instance)
	{
		 
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			// A key byte is the field number shifted left by three, plus the wire type: 8 is field
			// 1 and 16 is field 2, both varint (wire type 0).
			switch (keyByte)
			{
				case 8:
					// The varint is read as 64 bits and cast down to int. A value written from a
					// negative int comes back whole: for example, -1 travels as ten varint bytes
					// and the cast restores -1.
					instance.key = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.value = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
				{
					// Any other byte is decoded as a full key and its value is skipped, so unknown
					// fields and multi-byte keys are tolerated.
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					
					var field = key.Field;
					// Field number 0 is never valid in protobuf, so it signals a misaligned or
					// corrupt stream.
					if (field == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}
		return instance;
	}
	
	public static BattleData DeserializeLengthDelimited(System.IO.Stream stream, BattleData instance)
	{
		// The varint prefix counts only the body bytes, and adding the current Position turns it
		// into an absolute end offset, so the stream must report Position. Example: a prefix of 4
		// that leaves Position at 1 gives an end of 5.
		long length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true)
		{
			
			// Stopping exactly at the end is success; landing past it means a field value ran over
			// the declared length, and that throws.
			if (stream.Position >= length)
			{
				if (stream.Position == length)
					break;
				else
					throw new InvalidOperationException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// Unlike the unbounded reader, running out of bytes before the declared end is an
			// error here.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			
			switch (keyByte)
			{
				case 8:
					instance.key = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.value = (int)ProtocolParser.ReadUInt64(stream);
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
	
	public static BattleData DeserializeLength(System.IO.Stream stream, int length, BattleData instance)
	{
		 
		// Same bounded loop as the length-delimited form, but the caller supplies the body length,
		// so no prefix is read.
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
				case 8:
					instance.key = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.value = (int)ProtocolParser.ReadUInt64(stream);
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
	/// Writes fields in field-number order, each as its key byte followed by a varint. An instance
	/// with no assigned fields produces an empty message.
	/// </summary>
	public static void Serialize(System.IO.Stream stream, BattleData instance)
	{
		if (instance.has_key)
		{
			stream.WriteByte(8);
			// Casting int to ulong sign-extends, so every negative value takes ten varint bytes.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.key);
		}
		if (instance.has_value)
		{
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
		}
	}
	
	public static byte[] SerializeToBytes(BattleData instance)
	{
		using (var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
		
	/// <summary>
	/// Buffers the whole body first, because its byte count must be written as the varint prefix
	/// ahead of the body.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, BattleData instance)
	{
		byte[] data = BattleData.SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint) data.Length);
		stream.Write(data, 0, data.Length);
	}

	public bool has_key
	{
		get{ return m_isHave_key;}
	}	
	

  public int key
  {
	get { return m_key;}
	set { m_key = value; m_isHave_key = true;}
  }

	public bool has_value
	{
		get{ return m_isHave_value;}
	}	
	

  public int value
  {
	get { return m_value;}
	set { m_value = value; m_isHave_value = true;}
  }
}

}

#endregion

#pragma warning restore 1591, 0612, 3021
