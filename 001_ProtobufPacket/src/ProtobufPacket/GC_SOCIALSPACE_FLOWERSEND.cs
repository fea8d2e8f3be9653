/*
 * Encodes and decodes a two-field message in the protocol buffers wire format through
 * ProtocolParser: a 64-bit owner identifier and an unsigned 32-bit count. Field 1 (key byte 8) and
 * field 2 (key byte 16) are both varints. The count is read with ReadUInt32 and written with
 * WriteUInt32, with no signed cast. Serialize emits both fields every time, and every reader
 * assigns through the property setters, which also raise the matching has_ flags. The three stream
 * readers stop at end of stream, at a varint-prefixed length, or at a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class GC_SOCIALSPACE_FLOWERSEND
	{
		public GC_SOCIALSPACE_FLOWERSEND()
		{
		}
		
		
		/// <summary>
		/// The has_ flags record whether a setter ran. Nothing here resets them, so a reused
		/// instance keeps them true.
		/// </summary>
		private bool m_isHave_SpaceOwnerGuid = false;
		private UInt64 m_SpaceOwnerGuid;
		private bool m_isHave_FlowerNum = false;
		private UInt32 m_FlowerNum;
		
		/// <summary>
		/// Deserialize the instance from the stream
		/// </summary>
		public static GC_SOCIALSPACE_FLOWERSEND Deserialize(System.IO.Stream stream)
		{
			GC_SOCIALSPACE_FLOWERSEND instance = new GC_SOCIALSPACE_FLOWERSEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SOCIALSPACE_FLOWERSEND DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_SOCIALSPACE_FLOWERSEND instance = new GC_SOCIALSPACE_FLOWERSEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SOCIALSPACE_FLOWERSEND DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_SOCIALSPACE_FLOWERSEND instance = new GC_SOCIALSPACE_FLOWERSEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SOCIALSPACE_FLOWERSEND Deserialize(byte[] buffer)
		{
				GC_SOCIALSPACE_FLOWERSEND instance = new GC_SOCIALSPACE_FLOWERSEND();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
		}
		
		public static GC_SOCIALSPACE_FLOWERSEND Deserialize(byte[] buffer, GC_SOCIALSPACE_FLOWERSEND instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to the end of the stream; a repeated field keeps its last value.
		/// </summary>
		public static GC_SOCIALSPACE_FLOWERSEND Deserialize(System.IO.Stream stream, GC_SOCIALSPACE_FLOWERSEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 16 is field 2 shifted left three bits, with varint wire type 0.
					case 16:
						// The varint is decoded straight into a uint, so no cast is needed, unlike
						// the signed fields.
						instance.FlowerNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						// An unknown key, including a multi-byte one, is decoded from this first
						// byte and its value skipped. Field number 0 is rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_SOCIALSPACE_FLOWERSEND DeserializeLengthDelimited(System.IO.Stream stream, GC_SOCIALSPACE_FLOWERSEND instance)
		{
			// The limit is the varint prefix value plus the position after the prefix. For
			// example, prefix 4 read at offset 20 leaves the position at 21, giving limit 25.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly at the limit is the only clean exit from this loop.
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Data ending before the declared length is an error here, not the normal end it
				// is in Deserialize.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FlowerNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_SOCIALSPACE_FLOWERSEND DeserializeLength(System.IO.Stream stream, int length, GC_SOCIALSPACE_FLOWERSEND instance)
		{
            // The caller supplies the byte count, so nothing is read before the first key, and
            // Position must be readable.
            long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FlowerNum = ProtocolParser.ReadUInt32(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_SOCIALSPACE_FLOWERSEND instance)
		{
			
			stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
			
			// Always written, so a default instance serializes as 08 00 10 00.
			stream.WriteByte(16);
				ProtocolParser.WriteUInt32(stream, instance.FlowerNum);
		}
		
		public static byte[] SerializeToBytes(GC_SOCIALSPACE_FLOWERSEND instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SOCIALSPACE_FLOWERSEND instance)
		{
			// Buffering first provides the length, which is written as the varint prefix ahead of
			// the body; a default instance yields 04 08 00 10 00.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool has_SpaceOwnerGuid
		{
			get
			{
				return m_isHave_SpaceOwnerGuid;
			}
		}
		public UInt64 SpaceOwnerGuid
		{
			get
			{
				return m_SpaceOwnerGuid;
			}
			set
			{
				m_SpaceOwnerGuid = value;
				m_isHave_SpaceOwnerGuid = true;
			}
		}
		
		public bool has_FlowerNum
		{
			get
			{
				return m_isHave_FlowerNum;
			}
		}
		public UInt32 FlowerNum
		{
			get
			{
				return m_FlowerNum;
			}
			set
			{
				m_FlowerNum = value;
				m_isHave_FlowerNum = true;
			}
		}
	}
}
