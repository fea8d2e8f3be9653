/*
 * Holds a two-field protobuf message, a string in field 1 and an integer in field 2, and converts
 * it to and from the protobuf wire format with the SilentOrbit ProtocolParser helpers. The static
 * Deserialize overloads either create a new instance or fill one the caller supplies. Each of them
 * ends in one of three read loops: read to end of stream, read to a varint length prefix, or read
 * to a length the caller gives. Serialize writes the fields back, and SerializeToBytes and
 * SerializeLengthDelimited wrap it for byte arrays and length-prefixed framing. Each property
 * setter also raises a has_ flag, so the flags record which fields were assigned, either by caller
 * code or by a read loop.
 */
#region Designer generated code

namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class CG_GRAYUPDATE_REWARD {
    public CG_GRAYUPDATE_REWARD() { }

		/// <summary>
		/// Parses until the stream reports end of data, so the stream must hold exactly one
		/// message; any bytes after it would be read as more fields.
		/// </summary>
		public static CG_GRAYUPDATE_REWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_GRAYUPDATE_REWARD instance = new CG_GRAYUPDATE_REWARD ();
			CG_GRAYUPDATE_REWARD.Deserialize(stream, instance);
			return instance;

		}

		public static CG_GRAYUPDATE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_GRAYUPDATE_REWARD instance = new CG_GRAYUPDATE_REWARD();
			CG_GRAYUPDATE_REWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_GRAYUPDATE_REWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_GRAYUPDATE_REWARD instance = new CG_GRAYUPDATE_REWARD();
			CG_GRAYUPDATE_REWARD.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream and reads to its end; an empty array gives an
		/// instance with both has_ flags false.
		/// </summary>
		public static CG_GRAYUPDATE_REWARD Deserialize(byte[] buffer)
		{
			CG_GRAYUPDATE_REWARD instance = new CG_GRAYUPDATE_REWARD ();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one, so fields missing from the buffer keep
		/// whatever values the instance already had.
		/// </summary>
		public static CG_GRAYUPDATE_REWARD Deserialize(byte[] buffer, CG_GRAYUPDATE_REWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Each key byte is (field &lt;&lt; 3) | wire type, so 10 is field 1 as a length-delimited
		/// string and 16 is field 2 as a varint; only these single-byte keys are matched directly.
		/// </summary>
		public static CG_GRAYUPDATE_REWARD Deserialize(global::System.IO.Stream stream, CG_GRAYUPDATE_REWARD instance)
		{
			while (true)
			{
				// In this overload, ReadByte returning -1 is the normal end of the message, not an
				// error.
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					break;
				switch (field_id)
				{
					default:
						if (field_id == 10)
						{
							instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						}
						if (field_id == 16)
						{
							// The varint is read as 64 bits and cut to its low 32, so a negative
							// value that Serialize wrote sign-extended comes back as the same int.
							instance.GrayUpdateId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						// Any other key byte goes to ReadKey, which decodes the full key, reading
						// more bytes if needed, so that SkipKey can step over the value by its
						// wire type; field number 0 is never valid in protobuf and is treated as a
						// corrupt stream.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static CG_GRAYUPDATE_REWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GRAYUPDATE_REWARD instance)
		{
			// The message is preceded by its byte length as a varint, and adding the position
			// after that prefix gives the absolute end offset; e.g. a prefix of 7 read from offset
			// 0 leaves Position 1, so limit is 8. The stream must support Position.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stops exactly at limit; ending past it means a field value crossed the message
				// boundary, and that is rejected.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field_id = stream.ReadByte ();
				// Unlike the unbounded overload, running out of data before limit is an error
				// here.
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 10)
						{
							instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						}
						if (field_id == 16)
						{
							instance.GrayUpdateId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static CG_GRAYUPDATE_REWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_GRAYUPDATE_REWARD instance)
		{
			// Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length,
			// so no prefix is consumed.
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
						if (field_id == 10)
						{
							instance.Version = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
							continue;
						}
						if (field_id == 16)
						{
							instance.GrayUpdateId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_GRAYUPDATE_REWARD instance)
		{
			// Version is required: a null string aborts before any byte is written.
			if(instance.Version == null)
				throw new global::System.ArgumentNullException("Version", "Required by proto specification.");
			stream.WriteByte((byte)10);
			// WriteBytes writes the UTF-8 byte count as a varint ahead of the bytes, which is the
			// layout ReadString expects; the count is in bytes, not characters.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Version));
			stream.WriteByte((byte)16);
			// Written even when has_GrayUpdateId is false, so an unset value goes out as 0;
			// casting a negative int to ulong sign-extends it, e.g. -1 takes a 10-byte varint.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GrayUpdateId);
		}
		
		public static byte[] SerializeToBytes(CG_GRAYUPDATE_REWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				CG_GRAYUPDATE_REWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Buffers the whole message first because its length has to be written before it;
		/// DeserializeLengthDelimited reads this framing.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GRAYUPDATE_REWARD instance)
		{
			byte[] buffer = CG_GRAYUPDATE_REWARD.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    /// <summary>
    /// Becomes true once the Version setter runs, from caller code or a read loop, and nothing
    /// resets it.
    /// </summary>
    public bool has_Version { get { return m_isHave_Version; } }
		private bool m_isHave_Version = false;
		private string m_Version;
		public string Version
		{
			get {  return m_Version; }
			set
			{
				m_Version = value;
				m_isHave_Version = true;
			}
		}

    public bool has_GrayUpdateId { get { return m_isHave_GrayUpdateId; } }
    private bool m_isHave_GrayUpdateId = false;
		private int m_GrayUpdateId;
		public int GrayUpdateId
		{
			get {  return m_GrayUpdateId; }
			set
			{
				m_GrayUpdateId = value;
				m_isHave_GrayUpdateId = true;
			}
		}

  }
  #endregion
}

#endregion Designer generated code
