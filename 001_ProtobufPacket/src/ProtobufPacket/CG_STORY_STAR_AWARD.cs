/*
 * Wraps one optional integer, field 1 encoded as a varint, and moves it between objects and
 * protobuf bytes with the SilentOrbit ProtocolParser. Each Deserialize variant ends in one of
 * three loops that differ only in where they stop: at end of stream, at a varint length prefix, or
 * at a length the caller passes. Serialize writes AwardId only when its has_ flag is set, so the
 * flag decides whether the field appears on the wire at all.
 */
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_STORY_STAR_AWARD {
    public CG_STORY_STAR_AWARD() { }
    
		
		/// <summary>
		/// Reads until the stream ends, so the stream must contain this message and nothing after
		/// it.
		/// </summary>
		public static CG_STORY_STAR_AWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_STORY_STAR_AWARD instance = new CG_STORY_STAR_AWARD ();
			CG_STORY_STAR_AWARD.Deserialize(stream, instance);
			return instance;

		}

		public static CG_STORY_STAR_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_STORY_STAR_AWARD instance = new CG_STORY_STAR_AWARD();
			CG_STORY_STAR_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_STORY_STAR_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_STORY_STAR_AWARD instance = new CG_STORY_STAR_AWARD();
			CG_STORY_STAR_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_STORY_STAR_AWARD Deserialize(byte[] buffer)
		{
			CG_STORY_STAR_AWARD instance = new CG_STORY_STAR_AWARD ();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance; if the buffer has no field 1, AwardId and its flag stay as
		/// they were.
		/// </summary>
		public static CG_STORY_STAR_AWARD Deserialize(byte[] buffer, CG_STORY_STAR_AWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_STORY_STAR_AWARD Deserialize(global::System.IO.Stream stream, CG_STORY_STAR_AWARD instance)
		{
			while (true)
			{
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					break;
				switch (field_id)
				{
					default:
						// Key byte 8 is (1 << 3) | 0, which is field 1 with varint wire type.
						if (field_id == 8)
						{
							// The 64-bit varint is narrowed to int by keeping its low 32 bits,
							// which restores negative values that Serialize wrote sign-extended.
							instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						// Keys for other fields, including multi-byte keys, are decoded and their
						// values skipped, so fields this class doesn't recognise don't stop
						// parsing; field number 0 aborts the parse.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static CG_STORY_STAR_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_STORY_STAR_AWARD instance)
		{
			// Turns the varint length prefix into an absolute end offset; e.g. a prefix of 2 read
			// at offset 10 leaves Position 11, so limit is 13.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Landing past limit means a value overran the declared length, and that is
					// rejected.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field_id = stream.ReadByte ();
				// In the bounded loops, reaching end of stream before limit is an error.
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 8)
						{
							instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static CG_STORY_STAR_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_STORY_STAR_AWARD instance)
		{
			// The length comes from the caller, so nothing is read from the stream to find the
			// boundary.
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
						if (field_id == 8)
						{
							instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_STORY_STAR_AWARD instance)
		{
			// An AwardId that was never assigned is left out entirely, so a fresh instance
			// serializes to zero bytes; assigning 0 still writes it, because the flag decides
			// this, not the value.
			if(instance.has_AwardId)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_STORY_STAR_AWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				CG_STORY_STAR_AWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the byte count as a varint ahead of the message body, which is what
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_STORY_STAR_AWARD instance)
		{
			byte[] buffer = CG_STORY_STAR_AWARD.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    /// <summary>
    /// Set by the AwardId setter, whether caller code or a read loop calls it, and never cleared.
    /// </summary>
    public bool has_AwardId { get { return m_isHave_AwardId; } }
		private bool m_isHave_AwardId = false;
		private int m_AwardId;
		public int AwardId
		{
			get {  return m_AwardId; }
			set
			{
				m_AwardId = value;
				m_isHave_AwardId = true;
			}
		}
  }
  #endregion
}

#endregion Designer generated code
