/*
 * Carries one optional integer, DifficultLevel, as protobuf field 1 encoded as a varint, and
 * converts it to and from streams and byte arrays. The overloads that return a new instance create
 * it and hand off to the overloads that fill a given instance. The byte-array forms wrap the
 * buffer in a MemoryStream first. The readers differ only in where they stop: at end of stream,
 * after a varint length prefix, or after a length the caller gives. Writing emits the field only
 * after its setter has run, and the length-delimited writer encodes the whole body first to learn
 * its size.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT
	{
/// <summary>
/// Presence flag, set only by the DifficultLevel setter and never cleared. An explicitly assigned 0
/// is therefore written, while an untouched default is not.
/// </summary>
bool m_isHave_DifficultLevel;
		private int m_DifficultLevel;
		public CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT()
		{
		}
		
			  
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance = new CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance = new CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance = new CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT Deserialize(byte[] buffer)
		{
			CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance = new CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT Deserialize(byte[] buffer, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte returns -1, so it consumes the rest of the stream. Key byte 8
		/// is field 1 with wire type 0 (1 &lt;&lt; 3 | 0). Fields absent from the stream keep
		/// whatever value the instance already had.
		/// </summary>
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT Deserialize(global::System.IO.Stream stream, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						// The varint is read as 64 bits and truncated, which round-trips
						// negatives: Serialize writes -1 as (ulong) 0xFFFFFFFFFFFFFFFF, and the
						// cast back to int gives -1.
						instance.DifficultLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    // Any other first byte, including the first byte of a multi-byte key, is
					    // decoded fully here and its value skipped by wire type, so unknown fields
					    // are passed over.
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			// The limit becomes an absolute stream position, so the stream must support Position.
			// For example, a prefix of 3 that ends at position 10 gives a limit of 13.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Being beyond it means a value
				// crossed the boundary, and the read throws rather than consuming bytes that
				// follow the message.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Reaching end of stream before the limit means the message was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.DifficultLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			// Same bounded loop as the length-delimited reader, but the caller supplies the byte
			// count instead of reading a prefix.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.DifficultLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			if(instance.has_DifficultLevel == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DifficultLevel);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT instance)
		{
			// Encoding to a buffer first gives the exact body size, which is written as a varint
			// prefix ahead of the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto

		public bool has_DifficultLevel
		{
			get { return m_isHave_DifficultLevel; }
		}

		public int DifficultLevel
		{
			get { return m_DifficultLevel; }
			set
			{
				m_DifficultLevel = value;
				m_isHave_DifficultLevel = true;
			}
		}

		#endregion

	}
}
