/*
 * Represents a two-field protobuf message, a boolean in field 1 and an integer in field 2, and
 * reads and writes it with the SilentOrbit ProtocolParser. Entry points that take only a stream or
 * buffer create a new instance and pass it to the overloads that fill a supplied one. Those
 * overloads run one of three parse loops: until end of stream, until a varint length prefix is
 * used up, or until a length the caller gives. Serialize writes both fields every time, Crit
 * first, and the byte-array and length-prefixed writers build on it.
 */
#region Designer generated code

namespace ProtobufPacket {

  #region Messages

  [global::System.Serializable]
  public class GC_PIECE_MAKE_DONATION_RET {
    public GC_PIECE_MAKE_DONATION_RET() { }
    
		
		/// <summary>
		/// Treats all remaining bytes of the stream as this message.
		/// </summary>
		public static GC_PIECE_MAKE_DONATION_RET Deserialize(global::System.IO.Stream stream)
		{
			GC_PIECE_MAKE_DONATION_RET instance = new GC_PIECE_MAKE_DONATION_RET ();
			GC_PIECE_MAKE_DONATION_RET.Deserialize(stream, instance);
			return instance;

		}

		public static GC_PIECE_MAKE_DONATION_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_PIECE_MAKE_DONATION_RET instance = new GC_PIECE_MAKE_DONATION_RET();
			GC_PIECE_MAKE_DONATION_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PIECE_MAKE_DONATION_RET DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_PIECE_MAKE_DONATION_RET instance = new GC_PIECE_MAKE_DONATION_RET();
			GC_PIECE_MAKE_DONATION_RET.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// An empty buffer parses to an instance with Crit false, PieceID 0 and both has_ flags
		/// false.
		/// </summary>
		public static GC_PIECE_MAKE_DONATION_RET Deserialize(byte[] buffer)
		{
			GC_PIECE_MAKE_DONATION_RET instance = new GC_PIECE_MAKE_DONATION_RET ();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: only fields present in the buffer are overwritten, and a
		/// field that appears twice keeps the last value read.
		/// </summary>
		public static GC_PIECE_MAKE_DONATION_RET Deserialize(byte[] buffer, GC_PIECE_MAKE_DONATION_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PIECE_MAKE_DONATION_RET Deserialize(global::System.IO.Stream stream, GC_PIECE_MAKE_DONATION_RET instance)
		{
			while (true)
			{
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					break;
				switch (field_id)
				{
					default:
						// 8 is (1 << 3) | 0, field 1 as a varint holding the boolean.
						if (field_id == 8)
						{
							instance.Crit = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						}
						// 16 is (2 << 3) | 0, field 2 as a varint; the value is read as 64 bits
						// and cut to its low 32, so -1 written sign-extended reads back as -1.
						if (field_id == 16)
						{
							instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
							continue;
						}
						// Any other key, one byte or several, is decoded and its value skipped by
						// wire type; field number 0 cannot occur in valid protobuf and aborts the
						// parse.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static GC_PIECE_MAKE_DONATION_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_PIECE_MAKE_DONATION_RET instance)
		{
			// The varint prefix gives the message size, and adding Position after the prefix fixes
			// the end offset; e.g. size 4 read at offset 0 gives limit 5. The stream must report
			// Position.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Ends cleanly only on the exact boundary; a value that ran past it is
					// rejected.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field_id = stream.ReadByte ();
				// Running out of data before the limit is treated as truncation.
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 8)
						{
							instance.Crit = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						}
						if (field_id == 16)
						{
							instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static GC_PIECE_MAKE_DONATION_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_PIECE_MAKE_DONATION_RET instance)
		{
			// The length comes from the caller, so Position must already be at the start of the
			// message body.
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
							instance.Crit = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
							continue;
						}
						if (field_id == 16)
						{
							instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, GC_PIECE_MAKE_DONATION_RET instance)
		{
			// Both fields are written whatever their has_ flags say, so unset fields go out as
			// false and 0; e.g. Crit true with PieceID 3 serializes to the four bytes 8, 1, 16, 3.
			stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Crit);
			stream.WriteByte((byte)16);
			// The ulong cast sign-extends a negative PieceID, so it takes 10 varint bytes.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceID);
		}
		
		public static byte[] SerializeToBytes(GC_PIECE_MAKE_DONATION_RET instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_PIECE_MAKE_DONATION_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes a varint byte count and then the body, the framing that
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_PIECE_MAKE_DONATION_RET instance)
		{
			byte[] buffer = GC_PIECE_MAKE_DONATION_RET.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    /// <summary>
    /// Becomes true once Crit is assigned by any caller or read loop, and is never reset.
    /// </summary>
    public bool has_Crit { get { return m_isHave_Crit; } }
    private bool m_isHave_Crit = false;
		private bool m_Crit;
		public bool Crit
		{
			get {  return m_Crit; }
			set
			{
				m_Crit = value;
				m_isHave_Crit = true;
			}
		}
    /// <summary>
    /// Tracks PieceID assignments the same way, and Serialize does not consult it.
    /// </summary>
    public bool has_PieceID { get { return m_isHave_PieceID; } }
    private bool m_isHave_PieceID = false;
		private int m_PieceID;
		public int PieceID
		{
			get {  return m_PieceID; }
			set
			{
				m_PieceID = value;
				m_isHave_PieceID = true;
			}
		}
  }
  
  #endregion
  
}

#endregion Designer generated code
