/*
 * Reads and writes a three-field protobuf message with two 32-bit integers and one unsigned 64-bit
 * integer, using the SilentOrbit ProtocolParser helpers for keys and varints. Each value is paired
 * with a presence flag that only its property setter raises. The deserializers assign through
 * those setters, so every field found in the input is marked present, and Serialize writes only
 * the fields whose flag is set. The Deserialize variants differ only in how the input is bounded:
 * by the end of the stream, by a varint length prefix, or by a length the caller gives. The byte[]
 * overloads wrap a MemoryStream, and SerializeLengthDelimited writes the prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
       [System.Serializable]
       public class _DBPlayerShareCircleQuest
{

/// <summary>
/// Presence flag for shareId. It starts false and is only ever set true by the setter, so once
/// shareId has been assigned it is always serialized.
/// </summary>
private bool m_isHave_shareId = false;
private int m_shareId;

private bool m_isHave_id = false;
private int m_id;

private bool m_isHave_guildGuid = false;
private ulong m_guildGuid;


public _DBPlayerShareCircleQuest()
{
}



			/// <summary>
			/// A fresh instance is used, so fields missing from the input keep their flags false.
			/// Reading stops only when ReadByte returns -1, so the stream must hold this one
			/// message and nothing after it.
			/// </summary>
			public static _DBPlayerShareCircleQuest Deserialize(System.IO.Stream stream)
			{
				return Deserialize(stream, new _DBPlayerShareCircleQuest());
			}

			public static _DBPlayerShareCircleQuest DeserializeLengthDelimited(System.IO.Stream stream)
			{
				_DBPlayerShareCircleQuest instance = new _DBPlayerShareCircleQuest();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			public static _DBPlayerShareCircleQuest DeserializeLength(System.IO.Stream stream, int length)
			{
				_DBPlayerShareCircleQuest instance = new _DBPlayerShareCircleQuest();
				DeserializeLength(stream, length, instance);
				return instance;
			}


			/// <summary>
			/// An empty array gives an instance with no fields present.
			/// </summary>
			public static _DBPlayerShareCircleQuest Deserialize(byte[] buffer)
			{
				_DBPlayerShareCircleQuest instance = new _DBPlayerShareCircleQuest();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

		/// <summary>
		/// Fills the caller's instance. Fields absent from the buffer keep whatever values and
		/// flags the instance already had.
		/// </summary>
		public static _DBPlayerShareCircleQuest Deserialize(byte[] buffer, _DBPlayerShareCircleQuest instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

			public static _DBPlayerShareCircleQuest Deserialize(System.IO.Stream stream, _DBPlayerShareCircleQuest instance)
			{

			while(true)
			{
				// Single-byte keys are matched directly against the case constants. Any other
				// byte, including the first byte of a longer key, falls to the default branch.
				int bHasHeader = stream.ReadByte();
				if(bHasHeader == -1)
					break;
				
				switch(bHasHeader)
				{

			default:
			{

			// ReadKey decodes the whole key starting from the byte already consumed. Unknown
			// fields are skipped according to their wire type, so extra fields in the input do not
			// stop parsing.
			Key key = ProtocolParser.ReadKey((byte)bHasHeader, stream);
			uint fieldId = key.Field;

			if(fieldId == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
			continue;
			}
			// The key byte is field << 3 | wire type, so field 1 as a varint is 8, the same byte
			// Serialize writes. The 64-bit varint is narrowed to Int32 in an unchecked cast, so a
			// negative value written as a sign-extended varint comes back unchanged. A repeated
			// field overwrites the earlier value.
			case (1 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareId = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (2 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.id = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (3 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.guildGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				}
			}
		return instance;
		}
		public static _DBPlayerShareCircleQuest DeserializeLengthDelimited(System.IO.Stream stream, _DBPlayerShareCircleQuest instance)
		{
			// The prefix is a varint byte count. Adding Position turns it into an absolute end
			// offset, which needs a stream that supports Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int bHasHeader = stream.ReadByte();
				if(bHasHeader == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (bHasHeader)
				{

		default:
		{

		Key key = ProtocolParser.ReadKey((byte)bHasHeader, stream);
		uint fieldId = key.Field;

		if(fieldId == 0)
		throw new Exception("Invalid field id: 0, something went wrong in the stream");

		ProtocolParser.SkipKey(stream, key);
			continue;
		}
		case (1 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareId = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (2 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.id = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (3 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.guildGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			// A field whose bytes run past the limit leaves Position beyond it. This check rejects
			// such input instead of accepting it.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		return instance;
		}


		public static _DBPlayerShareCircleQuest DeserializeLength(System.IO.Stream stream, int length, _DBPlayerShareCircleQuest instance)
		{
			// No prefix is read here. For example, with Position 10 and length 5, parsing must end
			// exactly at 15.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int bHasHeader = stream.ReadByte();
				if(bHasHeader == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (bHasHeader)
				{

			default:
			{

			Key key = ProtocolParser.ReadKey((byte)bHasHeader, stream);
			uint fieldId = key.Field;

			if(fieldId == 0)
				throw new Exception("Invalid field id: 0, something went wrong in the stream");

			ProtocolParser.SkipKey(stream, key);
			continue;
			}
			case (1 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareId = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (2 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.id = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (3 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.guildGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		return instance;
	}

		/// <summary>
		/// Writes the fields in field-number order, each as a key byte followed by a varint. An
		/// instance with no flags set produces no bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _DBPlayerShareCircleQuest instance)
{

if(instance.has_shareId)
{
			
			stream.WriteByte(8);
			// Casting an int to ulong sign-extends it, so -1 becomes a ten-byte varint. A value of
			// 300 is written as 0xAC 0x02.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.shareId));
}


if(instance.has_id)
{
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.id));
}


if(instance.has_guildGuid)
{
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.guildGuid));
}

}



			public static byte [] SerializeToBytes(_DBPlayerShareCircleQuest instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			public static void SerializeLengthDelimited(System.IO.Stream stream, _DBPlayerShareCircleQuest instance)
			{
				// The body is encoded first because its length must be written before it.
				byte [] protobuf = SerializeToBytes (instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
				stream.Write(protobuf, 0, protobuf.Length);
			}

public bool has_shareId
			{
			get{ return m_isHave_shareId; }
			}
		/// <summary>
		/// The setter raises the flag even for 0, so an explicitly assigned 0 is still written.
		/// </summary>
		public int shareId
			{
			get{ return m_shareId; }
			set{
			m_shareId = value;
			m_isHave_shareId = true;
				}
			}
			
public bool has_id
			{
			get{ return m_isHave_id; }
			}
		public int id
			{
			get{ return m_id; }
			set{
			m_id = value;
			m_isHave_id = true;
				}
			}
			
public bool has_guildGuid
			{
			get{ return m_isHave_guildGuid; }
			}
		public ulong guildGuid
			{
			get{ return m_guildGuid; }
			set{
			m_guildGuid = value;
			m_isHave_guildGuid = true;
				}
			}


}
}
