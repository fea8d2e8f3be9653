/*
 * Encodes and decodes a message holding a list of 64-bit card identifiers in the protocol buffers
 * wire format, using the SilentOrbit ProtocolParser helpers for varints and keys. Each list entry
 * is written as its own field-1 varint (key byte 8, unpacked). Each field-1 key read on the way in
 * appends one value to CardGuid, so repeated keys build the list in wire order. The three stream
 * readers share one switch and differ only in where they stop: end of stream, a varint length
 * prefix, or a caller-given byte count. The byte-array and instance-less overloads create or wrap
 * a MemoryStream and delegate to them, and unknown fields are skipped rather than rejected.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_SOCIALSPACE_CARDSET
	{
		public CG_SOCIALSPACE_CARDSET()
		{
		}
		
		
		/// <summary>
		/// Set only by the CardGuid setter. The readers append through the getter, which leaves
		/// this flag unchanged, so after parsing it is true only if a reader had to replace a null
		/// list.
		/// </summary>
		private bool m_isHave_CardGuid = false;
		private List<UInt64> m_CardGuid = new List<UInt64>();
		
		/// <summary>
		/// Deserialize the instance from the stream
		/// </summary>
		public static CG_SOCIALSPACE_CARDSET Deserialize(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_CARDSET instance = new CG_SOCIALSPACE_CARDSET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDSET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_CARDSET instance = new CG_SOCIALSPACE_CARDSET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDSET DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SOCIALSPACE_CARDSET instance = new CG_SOCIALSPACE_CARDSET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_CARDSET Deserialize(byte[] buffer)
		{
				CG_SOCIALSPACE_CARDSET instance = new CG_SOCIALSPACE_CARDSET();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
		}
		
		public static CG_SOCIALSPACE_CARDSET Deserialize(byte[] buffer, CG_SOCIALSPACE_CARDSET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads until ReadByte returns -1, so the whole rest of the stream is taken as one
		/// message. An instance that already holds items gets the new ones appended rather than
		/// replacing them.
		/// </summary>
		public static CG_SOCIALSPACE_CARDSET Deserialize(System.IO.Stream stream, CG_SOCIALSPACE_CARDSET instance)
		{
			if(instance.CardGuid == null)
				instance.CardGuid = new List<UInt64>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
					case 8:
						instance.CardGuid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other key, including one longer than one byte, is decoded in full
						// starting from this first byte. Field 0 never appears in valid data, so
						// it stops parsing.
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
		
		public static CG_SOCIALSPACE_CARDSET DeserializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_CARDSET instance)
		{
			if(instance.CardGuid == null)
				instance.CardGuid = new List<UInt64>();
			// The prefix is a varint byte count, and adding the position after it gives the end
			// offset. For example, prefix 3 read at offset 10 leaves the position at 11, so the
			// limit is 14.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing exactly on the limit ends the message; a value that ran past it
					// throws.
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike Deserialize, running out of data inside the declared length is an error.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.CardGuid.Add(ProtocolParser.ReadUInt64(stream));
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

		public static CG_SOCIALSPACE_CARDSET DeserializeLength(System.IO.Stream stream, int length, CG_SOCIALSPACE_CARDSET instance)
		{
			if(instance.CardGuid == null)
				instance.CardGuid = new List<UInt64>();
            // The stream must report Position. Length counts bytes from the current position, and
            // no prefix is read.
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
						instance.CardGuid.Add(ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(System.IO.Stream stream, CG_SOCIALSPACE_CARDSET instance)
		{
			// A null list writes nothing. Each item gets its own key byte, so the single value 300
			// becomes 08 AC 02.
			if(instance.CardGuid != null)
			{
				foreach(var item in instance.CardGuid)
				{
			
			stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, item);
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_SOCIALSPACE_CARDSET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_CARDSET instance)
		{
			// The body is serialized to a buffer first because its length must be known before it
			// is written. For the 3-byte example above, the output is 03 08 AC 02.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool has_CardGuid
		{
			get
			{
				return m_isHave_CardGuid;
			}
		}
		public List<UInt64> CardGuid
		{
			get
			{
				return m_CardGuid;
			}
			set
			{
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
	}
}
