/*
 * Encodes and decodes a two-integer request in protobuf wire format: field 1 is copySceneBaseId
 * and field 2 is level, both varints. The overloads without an instance create one and pass it to
 * the instance-filling versions, and the byte-array overloads wrap the buffer in a MemoryStream.
 * Deserialize reads until the stream ends, DeserializeLength stops at a byte limit counted from
 * stream.Position, and DeserializeLengthDelimited first reads a varint length prefix. Serialize
 * writes both fields on every call.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	[Serializable]
	public class CG_REQ_SOULSTAR_COPY_SCENE_FIGHT
	{
		/// <summary>
		/// True once the copySceneBaseId setter has run, which decoding does whenever tag 8
		/// appears; Serialize does not check it.
		/// </summary>
		public bool has_copySceneBaseId
		{
			get{ return m_isHave_copySceneBaseId; }
		}
		private bool m_isHave_copySceneBaseId;
		private int m_copySceneBaseId;
		public int copySceneBaseId
		{
			get{ return m_copySceneBaseId; }
			set{ m_copySceneBaseId = value; m_isHave_copySceneBaseId = true; }
		}
		public bool has_level
		{
			get{ return m_isHave_level; }
		}
		private bool m_isHave_level;
		private int m_level;
		public int level
		{
			get{ return m_level; }
			set{ m_level = value; m_isHave_level = true; }
		}
		
		public CG_REQ_SOULSTAR_COPY_SCENE_FIGHT (){}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream)
		{
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance = new CG_REQ_SOULSTAR_COPY_SCENE_FIGHT();
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.Deserialize(stream, instance);
			return instance;
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance = new CG_REQ_SOULSTAR_COPY_SCENE_FIGHT();
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance = new CG_REQ_SOULSTAR_COPY_SCENE_FIGHT();
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT Deserialize(byte[] buffer)
		{
			CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance = new CG_REQ_SOULSTAR_COPY_SCENE_FIGHT();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.Deserialize(ms, instance);
			return instance;
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT Deserialize(byte[] buffer, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.Deserialize(ms, instance);
		}
		/// <summary>
		/// Fields found in the data overwrite current values, and absent fields keep them. Only the
		/// one-byte tags 8 (field 1, varint) and 16 (field 2, varint) are matched; any other byte
		/// goes to ReadKey and that field is skipped.
		/// </summary>
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
				case 8:
					// The 64-bit varint is truncated to int, so a negative value that Serialize
					// wrote as a sign-extended ten-byte varint comes back unchanged, e.g. -1
					// round-trips as -1.
					instance.copySceneBaseId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					// Protobuf has no field number 0, so a zero here means the reader is out of
					// step with the data.
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			
			return instance;
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			long length = (long)ProtocolParser.ReadUInt32(stream);
			return CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.DeserializeLength(stream, (int)length, instance);
		}
		public static CG_REQ_SOULSTAR_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			// Needs a stream that reports Position; the loop ends only when Position lands exactly
			// on limit, and a field that crosses the boundary makes the next check throw.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				// Unlike Deserialize, running out of bytes before the limit is an error here.
				if (num == -1)
					throw new EndOfStreamException();
				switch (num)
				{
				case 8:
					instance.copySceneBaseId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
			}
			
			
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			
			// Example: copySceneBaseId 5 and level 3 give 08 05 10 03; unset fields are written as
			// zeros, 08 00 10 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneBaseId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
		}
		public static byte[] SerializeToBytes(CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_SOULSTAR_COPY_SCENE_FIGHT instance)
		{
			// For the example above this writes the prefix 04, then the four message bytes.
			byte[] protoBytes = CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
			stream.Write(protoBytes, 0, protoBytes.Length);
		}
	}
}
