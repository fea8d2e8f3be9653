/*
 * Reads and writes a two-field message in the protobuf wire format, with both fields stored as
 * varints under field numbers 1 and 2. Each field keeps a presence flag that its setter raises and
 * `Serialize` checks, so only assigned fields are written. The convenience overloads create an
 * instance or wrap a byte array in a `MemoryStream`, then hand off to one of three decode loops.
 * The loops differ only in how they stop: at end of stream, at a varint length prefix, or at a
 * length the caller supplies.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_CARD_STORY_UNLOCK
	{
		/// <summary>
		/// Only the `cardId` setter sets this flag and nothing here clears it. Assigning 0
		/// therefore still marks the field present, and `Serialize` writes it.
		/// </summary>
		bool m_isHave_cardId = false;
		int m_cardId;
		bool m_isHave_storyIdx = false;
		int m_storyIdx;
		
		public CG_CARD_STORY_UNLOCK()
		{
		}
		
		public bool has_cardId
		{
			get { return m_isHave_cardId; }
		}
		public int cardId
		{
			get { return m_cardId; }
			// Marks the field present whatever the value, so it is written out even when it equals
			// the default.
			set
			{
				m_cardId = value;
				m_isHave_cardId = true;
			}
		}

		public bool has_storyIdx
		{
			get { return m_isHave_storyIdx; }
		}
		public int storyIdx
		{
			get { return m_storyIdx; }
			set
			{
				m_storyIdx = value;
				m_isHave_storyIdx = true;
			}
		}

		public static CG_CARD_STORY_UNLOCK Deserialize(Stream stream)
		{
			CG_CARD_STORY_UNLOCK instance = new CG_CARD_STORY_UNLOCK();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_UNLOCK DeserializeLengthDelimited(Stream stream)
		{
			CG_CARD_STORY_UNLOCK instance = new CG_CARD_STORY_UNLOCK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CARD_STORY_UNLOCK DeserializeLength(Stream stream, int length)
		{
			CG_CARD_STORY_UNLOCK instance = new CG_CARD_STORY_UNLOCK();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CARD_STORY_UNLOCK Deserialize(byte[] buffer)
		{
			CG_CARD_STORY_UNLOCK instance = new CG_CARD_STORY_UNLOCK();
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into an existing instance merges: a field missing from the buffer keeps its
		/// earlier value and presence flag.
		/// </summary>
		public static CG_CARD_STORY_UNLOCK Deserialize(byte[] buffer, CG_CARD_STORY_UNLOCK instance)
		{
			using (var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads until `ReadByte` reports end of stream, so the stream must hold this message and
		/// nothing after it. Tag byte 8 is field 1 with wire type 0 (1&lt;&lt;3|0), and 16 is field
		/// 2 with wire type 0.
		/// </summary>
		public static CG_CARD_STORY_UNLOCK Deserialize(Stream stream, CG_CARD_STORY_UNLOCK instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						{
							// The varint is read as 64 bits and truncated. If -1 was written as
							// ten 0xFF-style bytes meaning 0xFFFFFFFFFFFFFFFF, the cast returns -1
							// again.
							instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 16:
						{
							instance.storyIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				// Any byte that is not one of the two known tags is decoded as a full key, and its
				// value is skipped.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					// Field number 0 never occurs in valid protobuf, so reaching it means the
					// bytes are out of step.
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_CARD_STORY_UNLOCK DeserializeLengthDelimited(Stream stream, CG_CARD_STORY_UNLOCK instance)
		{
			// The limit is the position just after the varint prefix plus the prefix value, so the
			// stream must support `Position`.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Stopping exactly on the limit ends the message. Going past it means a
					// field's value crossed into the bytes that follow.
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				// The stream ran out before the declared length was consumed.
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						{
							instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 16:
						{
							instance.storyIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}

		public static CG_CARD_STORY_UNLOCK DeserializeLength(Stream stream, int length, CG_CARD_STORY_UNLOCK instance)
		{
			// Same bounded loop as the length-delimited form, but the caller supplies the length
			// and no prefix is read.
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
				int i = stream.ReadByte();
				if (i == -1)
					throw new System.IO.EndOfStreamException();
				switch (i)
				{
					case 8:
						{
							instance.cardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
					case 16:
						{
							instance.storyIdx = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				switch (key.Field)
				{
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_CARD_STORY_UNLOCK instance)
		{
			// Field 1 is written first, then field 2, each only if its presence flag is set.
			if (instance.has_cardId)
			{
				stream.WriteByte(8);
				// A negative value is sign-extended to 64 bits, so -1 takes ten varint bytes, not
				// five.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
			}
			
			if (instance.has_storyIdx)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.storyIdx);
			}
			
		}

		public static byte[] SerializeToBytes(CG_CARD_STORY_UNLOCK instance)
		{
			using (var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_CARD_STORY_UNLOCK instance)
		{
			// The whole message is buffered first to learn its byte count. For example, cardId =
			// 300 alone gives 08 AC 02, which is written as prefix 03 followed by those three
			// bytes.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

	}

}
