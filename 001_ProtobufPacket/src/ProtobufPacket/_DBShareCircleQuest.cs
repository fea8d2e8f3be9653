/*
 * Reads and writes an eleven-field protobuf message of integers, a 64-bit time value, two unsigned
 * 64-bit ids, two booleans and two UTF-8 strings, using the SilentOrbit ProtocolParser helpers.
 * Each value has a presence flag raised by its setter, and Serialize writes a numeric or boolean
 * field only when that flag is set, but writes a string whenever it is non-null. Before parsing,
 * every deserializer sets five fields through their setters: shareGuid and accptGuid to
 * UInt64.MaxValue, isFinish and fatherQuestFinish to false, and fatherQuest to -1. Those five are
 * therefore marked present and written back out even when the input lacked them. The input is
 * bounded by end of stream, by a varint prefix, or by a length the caller gives.
 */
using System;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
       [System.Serializable]
       public class _DBShareCircleQuest
{

private bool m_isHave_shareId = false;
private int m_shareId;

private bool m_isHave_id = false;
private int m_id;

private bool m_isHave_point = false;
private int m_point;

private bool m_isHave_shareTime = false;
private long m_shareTime;

private bool m_isHave_shareGuid = false;
private ulong m_shareGuid;

private bool m_isHave_accptGuid = false;
private ulong m_accptGuid;

private bool m_isHave_isFinish = false;
/// <summary>
/// The value starts false but the flag does too, so a newly constructed instance does not write
/// isFinish until it is set or deserialized.
/// </summary>
private bool m_isFinish = false;

/// <summary>
/// Set by the setter, but Serialize checks acceptName for null rather than this flag.
/// </summary>
private bool m_isHave_acceptName = false;
private string m_acceptName;

private bool m_isHave_shareName = false;
private string m_shareName;

private bool m_isHave_fatherQuest = false;
private int m_fatherQuest;

private bool m_isHave_fatherQuestFinish = false;
private bool m_fatherQuestFinish = false;


/// <summary>
/// Leaves every field at its type default with no flags set. The deserializer defaults are not
/// applied here, so shareGuid is 0 on a new object but UInt64.MaxValue after deserializing empty
/// input.
/// </summary>
public _DBShareCircleQuest()
{
}



			/// <summary>
			/// Reads until ReadByte returns -1, so the stream must end where the message ends.
			/// </summary>
			public static _DBShareCircleQuest Deserialize(System.IO.Stream stream)
			{
				return Deserialize(stream, new _DBShareCircleQuest());
			}

			public static _DBShareCircleQuest DeserializeLengthDelimited(System.IO.Stream stream)
			{
				_DBShareCircleQuest instance = new _DBShareCircleQuest();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}
			public static _DBShareCircleQuest DeserializeLength(System.IO.Stream stream, int length)
			{
				_DBShareCircleQuest instance = new _DBShareCircleQuest();
				DeserializeLength(stream, length, instance);
				return instance;
			}


			public static _DBShareCircleQuest Deserialize(byte[] buffer)
			{
				_DBShareCircleQuest instance = new _DBShareCircleQuest();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

		/// <summary>
		/// When an instance is reused, the five defaults overwrite its earlier values. The other
		/// fields keep their earlier values and flags unless the buffer supplies them.
		/// </summary>
		public static _DBShareCircleQuest Deserialize(byte[] buffer, _DBShareCircleQuest instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

			public static _DBShareCircleQuest Deserialize(System.IO.Stream stream, _DBShareCircleQuest instance)
			{

		    // This is UInt64.MaxValue, all 64 bits set. It is assigned before the loop so a value
		    // in the input replaces it. Going through the setter also makes has_shareGuid true.
		    instance.shareGuid = 18446744073709551615;

		    instance.accptGuid = 18446744073709551615;

		    instance.isFinish = false;

		    // Because the setter marks fatherQuest present, reserializing any deserialized
		    // instance writes key 80 followed by the ten-byte varint for -1: nine 0xFF bytes, then
		    // 0x01.
		    instance.fatherQuest = (int)-1;

		    instance.fatherQuestFinish = false;

			while(true)
			{
				int bHasHeader = stream.ReadByte();
				if(bHasHeader == -1)
					break;
				
				switch(bHasHeader)
				{

			default:
			{

			// Keys that are not one of the single-byte constants below land here. A field number
			// of 0 is rejected, and other unknown fields are skipped by wire type.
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
				instance.point = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (4 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				// The unsigned varint is reinterpreted as Int64, so a negative time value
				// round-trips bit for bit.
				instance.shareTime = (System.Int64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (5 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (6 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.accptGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (7 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.isFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;

			// Wire type 2 (length-delimited) makes the key byte for field 8 equal to 66.
			// ReadString reads a varint byte count and then that many bytes as UTF-8.
			case (8 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.acceptName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;

			case (9 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.shareName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;

			// Field 10 as a varint gives key byte 80. Field numbers up to 15 still fit in a
			// one-byte key, so every field of this message is matched by a case.
			case (10 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuest = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (11 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuestFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
				}
			}
		return instance;
		}
		public static _DBShareCircleQuest DeserializeLengthDelimited(System.IO.Stream stream, _DBShareCircleQuest instance)
		{

			    // The same five defaults are applied before the length prefix is read, so they are
			    // already in place even if reading the prefix fails.
			    instance.shareGuid = 18446744073709551615;

			    instance.accptGuid = 18446744073709551615;

			    instance.isFinish = false;

			    instance.fatherQuest = (int)-1;

			    instance.fatherQuestFinish = false;

			// The prefix counts bytes, and adding Position turns it into an absolute end offset,
			// which needs a seekable stream.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int bHasHeader = stream.ReadByte();
				// Running out of data inside the declared length is an error here, unlike in
				// Deserialize where it ends the message.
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
				instance.point = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (4 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareTime = (System.Int64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (5 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (6 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.accptGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (7 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.isFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;

		case (8 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.acceptName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;

		case (9 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.shareName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;

		case (10 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuest = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

		case (11 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuestFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
			}
			// A field that spans the boundary leaves Position past the limit, and the message is
			// rejected.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
		return instance;
		}


		public static _DBShareCircleQuest DeserializeLength(System.IO.Stream stream, int length, _DBShareCircleQuest instance)
		{

			    instance.shareGuid = 18446744073709551615;

			    instance.accptGuid = 18446744073709551615;

			    instance.isFinish = false;

			    instance.fatherQuest = (int)-1;

			    instance.fatherQuestFinish = false;

			// The caller supplies the byte count and no prefix is read. For example, with Position
			// 0 and length 12, parsing must stop at exactly 12.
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
				instance.point = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (4 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareTime = (System.Int64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (5 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.shareGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (6 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.accptGuid = (System.UInt64)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (7 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.isFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;

			case (8 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.acceptName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;

			case (9 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited:
				instance.shareName = (System.String)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				continue;

			case (10 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuest = (System.Int32)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;

			case (11 << 3) | (byte)SilentOrbit.ProtocolBuffers.Wire.Varint:
				instance.fatherQuestFinish = (System.Boolean)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
		return instance;
	}

		/// <summary>
		/// Writes the fields in field-number order. Key bytes are 8 through 88 in steps of 8 for
		/// varint fields, and 66 and 74 for the two strings (field &lt;&lt; 3 | 2).
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _DBShareCircleQuest instance)
{

if(instance.has_shareId)
{
			
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.shareId));
}


if(instance.has_id)
{
			
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.id));
}


if(instance.has_point)
{
			
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.point));
}


if(instance.has_shareTime)
{
			
			stream.WriteByte(32);
			// A negative shareTime sign-extends to a full 64-bit varint, taking ten bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.shareTime));
}


if(instance.has_shareGuid)
{
			
			stream.WriteByte(40);
			// The deserializer default UInt64.MaxValue encodes as nine 0xFF bytes followed by
			// 0x01.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.shareGuid));
}


if(instance.has_accptGuid)
{
			
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.accptGuid));
}


if(instance.has_isFinish)
{
			
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isFinish);
}


// This tests for null, not has_acceptName. An empty string is still written, as key 66 with length
// 0.
if(instance.acceptName != null)
{
			
			stream.WriteByte(66);
		// The string is encoded to UTF-8 before writing, so the length written is a byte count:
		// "é" is 2 bytes although it is one character.
		byte[] strBytes67 = System.Text.Encoding.UTF8.GetBytes(instance.acceptName);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, strBytes67);
}


if(instance.shareName != null)
{
			
			stream.WriteByte(74);
		byte[] strBytes75 = System.Text.Encoding.UTF8.GetBytes(instance.shareName);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, strBytes75);
}


if(instance.has_fatherQuest)
{
			
			stream.WriteByte(80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.fatherQuest));
}


if(instance.has_fatherQuestFinish)
{
			
			stream.WriteByte(88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.fatherQuestFinish);
}

}



			/// <summary>
			/// The MemoryStream is disposed after ToArray has copied its contents out.
			/// </summary>
			public static byte [] SerializeToBytes(_DBShareCircleQuest instance)
			{
				using (var ms = new System.IO.MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			public static void SerializeLengthDelimited(System.IO.Stream stream, _DBShareCircleQuest instance)
			{
				// The body is encoded first so its size is known for the varint prefix that
				// DeserializeLengthDelimited reads.
				byte [] protobuf = SerializeToBytes (instance);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
				stream.Write(protobuf, 0, protobuf.Length);
			}

public bool has_shareId
			{
			get{ return m_isHave_shareId; }
			}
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
			
public bool has_point
			{
			get{ return m_isHave_point; }
			}
		public int point
			{
			get{ return m_point; }
			set{
			m_point = value;
			m_isHave_point = true;
				}
			}
			
public bool has_shareTime
			{
			get{ return m_isHave_shareTime; }
			}
		public long shareTime
			{
			get{ return m_shareTime; }
			set{
			m_shareTime = value;
			m_isHave_shareTime = true;
				}
			}
			
public bool has_shareGuid
			{
			get{ return m_isHave_shareGuid; }
			}
		/// <summary>
		/// Assigning any value, including the UInt64.MaxValue default, raises the flag, and nothing
		/// ever lowers it again.
		/// </summary>
		public ulong shareGuid
			{
			get{ return m_shareGuid; }
			set{
			m_shareGuid = value;
			m_isHave_shareGuid = true;
				}
			}
			
public bool has_accptGuid
			{
			get{ return m_isHave_accptGuid; }
			}
		public ulong accptGuid
			{
			get{ return m_accptGuid; }
			set{
			m_accptGuid = value;
			m_isHave_accptGuid = true;
				}
			}
			
public bool has_isFinish
			{
			get{ return m_isHave_isFinish; }
			}
		public bool isFinish
			{
			get{ return m_isFinish; }
			set{
			m_isFinish = value;
			m_isHave_isFinish = true;
				}
			}
			
public bool has_acceptName
			{
			get{ return m_isHave_acceptName; }
			}
		/// <summary>
		/// Assigning null still raises the flag, but Serialize writes nothing for null, so
		/// has_acceptName can be true while the field is absent from the output.
		/// </summary>
		public string acceptName
			{
			get{ return m_acceptName; }
			set{
			m_acceptName = value;
			m_isHave_acceptName = true;
				}
			}
			
public bool has_shareName
			{
			get{ return m_isHave_shareName; }
			}
		public string shareName
			{
			get{ return m_shareName; }
			set{
			m_shareName = value;
			m_isHave_shareName = true;
				}
			}
			
public bool has_fatherQuest
			{
			get{ return m_isHave_fatherQuest; }
			}
		/// <summary>
		/// The deserializers set this to -1 before parsing, so after deserialization it reads -1
		/// whenever the input did not contain field 10.
		/// </summary>
		public int fatherQuest
			{
			get{ return m_fatherQuest; }
			set{
			m_fatherQuest = value;
			m_isHave_fatherQuest = true;
				}
			}
			
public bool has_fatherQuestFinish
			{
			get{ return m_isHave_fatherQuestFinish; }
			}
		public bool fatherQuestFinish
			{
			get{ return m_fatherQuestFinish; }
			set{
			m_fatherQuestFinish = value;
			m_isHave_fatherQuestFinish = true;
				}
			}


}
}
