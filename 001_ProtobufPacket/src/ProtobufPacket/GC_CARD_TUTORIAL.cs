/*
 * Carries one unsigned 64-bit value in protobuf field 2 and converts it to and from wire bytes
 * with the SilentOrbit ProtocolParser. The Deserialize overloads either create an instance or fill
 * a given one. They then run one of three loops: to end of stream, to a varint length prefix, or
 * to a length the caller gives. Serialize always writes CardGuid, so has_CardGuid only affects
 * what callers can inspect, not the output.
 */
#region Designer generated code

namespace ProtobufPacket {

  #region Messages

  [global::System.Serializable]
  public class GC_CARD_TUTORIAL {
    public GC_CARD_TUTORIAL() { }
		
		/// <summary>
		/// Treats everything left in the stream as one message.
		/// </summary>
		public static GC_CARD_TUTORIAL Deserialize(global::System.IO.Stream stream)
		{
			GC_CARD_TUTORIAL instance = new GC_CARD_TUTORIAL ();
			GC_CARD_TUTORIAL.Deserialize(stream, instance);
			return instance;

		}

		public static GC_CARD_TUTORIAL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_CARD_TUTORIAL instance = new GC_CARD_TUTORIAL();
			GC_CARD_TUTORIAL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CARD_TUTORIAL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_CARD_TUTORIAL instance = new GC_CARD_TUTORIAL();
			GC_CARD_TUTORIAL.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_CARD_TUTORIAL Deserialize(byte[] buffer)
		{
			GC_CARD_TUTORIAL instance = new GC_CARD_TUTORIAL ();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance; a buffer without field 2 leaves CardGuid unchanged.
		/// </summary>
		public static GC_CARD_TUTORIAL Deserialize(byte[] buffer, GC_CARD_TUTORIAL instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CARD_TUTORIAL Deserialize(global::System.IO.Stream stream, GC_CARD_TUTORIAL instance)
		{
			while (true)
			{
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					break;
				switch (field_id)
				{
					default:
						// Key byte 16 is (2 << 3) | 0, field 2 as a varint; no field 1 is
						// recognised, so a field-1 key falls through and is skipped.
						if (field_id == 16)
						{
							// Stored as ulong directly, so the full 64-bit range round-trips
							// without truncation.
							instance.CardGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						// Unmatched keys are decoded, possibly across several bytes, and their
						// values skipped by wire type; field number 0 is illegal in protobuf and
						// marks a corrupted stream.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static GC_CARD_TUTORIAL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_TUTORIAL instance)
		{
			// Converts the varint length prefix into an absolute end position; the stream must
			// have a usable Position.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Ending exactly on the boundary finishes the message; overshooting it throws.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field_id = stream.ReadByte ();
				// A stream that ends before the declared length is reported as truncated.
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 16)
						{
							instance.CardGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static GC_CARD_TUTORIAL DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_TUTORIAL instance)
		{
			// Works like DeserializeLengthDelimited but takes the length as an argument, so no
			// prefix is consumed.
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
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 16)
						{
							instance.CardGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_CARD_TUTORIAL instance)
		{
			// Written unconditionally, so an unassigned CardGuid goes out as 0 and a reader cannot
			// tell it from an explicit 0; the varint takes 1 byte for values under 128 and up to
			// 10 bytes for the largest.
			stream.WriteByte((byte)16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
		}
		
		/// <summary>
		/// Returns only the written bytes, e.g. 2 bytes (the key plus one varint byte) when
		/// CardGuid is 5.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CARD_TUTORIAL instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_CARD_TUTORIAL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers the message to learn its length, writes that length as a varint, then writes the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_TUTORIAL instance)
		{
			byte[] buffer = GC_CARD_TUTORIAL.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    /// <summary>
    /// Becomes true on any assignment to CardGuid and stays true.
    /// </summary>
    public bool has_CardGuid { get { return m_isHave_CardGuid; } }
    private bool m_isHave_CardGuid = false;
		private ulong m_CardGuid;
		public ulong CardGuid
		{
			get {  return m_CardGuid; }
			set
			{
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
  }
  
  #endregion
  
}

#endregion Designer generated code
