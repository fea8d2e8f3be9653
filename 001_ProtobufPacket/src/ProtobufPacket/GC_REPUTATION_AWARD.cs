/*
 * Holds a repeated integer field (protobuf field 1, varint) as a List<int> and converts it to and
 * from protobuf bytes with the SilentOrbit ProtocolParser. Each read path first makes sure the
 * list exists, then appends one element for each field-1 entry it finds. It does this in one of
 * three loops, bounded by end of stream, by a varint length prefix, or by a length the caller
 * gives. Serialize writes each element as its own key-and-value pair in list order, and the
 * byte-array and length-prefixed writers wrap it.
 */
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages

  [global::System.Serializable]
  public class GC_REPUTATION_AWARD {
    public GC_REPUTATION_AWARD() { }

		public static GC_REPUTATION_AWARD Deserialize(global::System.IO.Stream stream)
		{
			GC_REPUTATION_AWARD instance = new GC_REPUTATION_AWARD ();
			GC_REPUTATION_AWARD.Deserialize(stream, instance);
			return instance;

		}

		public static GC_REPUTATION_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_REPUTATION_AWARD instance = new GC_REPUTATION_AWARD();
			GC_REPUTATION_AWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_REPUTATION_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_REPUTATION_AWARD instance = new GC_REPUTATION_AWARD();
			GC_REPUTATION_AWARD.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_REPUTATION_AWARD Deserialize(byte[] buffer)
		{
			GC_REPUTATION_AWARD instance = new GC_REPUTATION_AWARD ();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_REPUTATION_AWARD Deserialize(byte[] buffer, GC_REPUTATION_AWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Elements are appended, not replaced: when the given instance's list already has items,
		/// they stay ahead of the newly read ones.
		/// </summary>
		public static GC_REPUTATION_AWARD Deserialize(global::System.IO.Stream stream, GC_REPUTATION_AWARD instance)
		{
			// Only a list set to null by a caller needs replacing; assigning it through the setter
			// also raises has_AwardTake.
			if(instance.AwardTake == null)
				instance.AwardTake = new global::System.Collections.Generic.List<int>();
			while (true)
			{
				int field_id = stream.ReadByte ();
				if (field_id == -1)
					break;
				switch (field_id)
				{
					default:
						// Each occurrence of key 8, field 1 as a varint, adds one element, so list
						// order follows wire order; key 10, field 1 as a length-delimited block,
						// is not matched here and is skipped like an unknown field.
						if (field_id == 8)
						{
							// Narrowing the 64-bit varint to int keeps the low 32 bits, so
							// negative elements written sign-extended come back unchanged.
							instance.AwardTake.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
							continue;
						}
						// Other keys are decoded and skipped by wire type; field number 0 marks a
						// corrupted stream.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field_id, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
		
		public static GC_REPUTATION_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_REPUTATION_AWARD instance)
		{
			if(instance.AwardTake == null)
				instance.AwardTake = new global::System.Collections.Generic.List<int>();
			// Reads the message size as a varint and converts it to an absolute end offset, e.g.
			// size 6 read at offset 20 gives limit 27.
			long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Reaching limit exactly ends the message; passing it throws.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int field_id = stream.ReadByte ();
				// End of stream before limit means the message was truncated.
				if (field_id == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (field_id)
				{
					default:
						if (field_id == 8)
						{
							instance.AwardTake.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

		public static GC_REPUTATION_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_REPUTATION_AWARD instance)
		{
			if(instance.AwardTake == null)
				instance.AwardTake = new global::System.Collections.Generic.List<int>();
			// The caller supplies the body length, so no prefix is read.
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
							instance.AwardTake.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

		public static void Serialize(global::System.IO.Stream stream, GC_REPUTATION_AWARD instance)
		{
			// A null list and an empty list both write nothing, so a fresh instance serializes to
			// zero bytes; e.g. [3, 5] becomes the bytes 8, 3, 8, 5.
			if (instance.AwardTake != null)
			{
				foreach (var i in instance.AwardTake)
				{
					stream.WriteByte((byte)8);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
				}
			}
		}
		
		/// <summary>
		/// Returns only the bytes Serialize wrote.
		/// </summary>
		public static byte[] SerializeToBytes(GC_REPUTATION_AWARD instance)
		{
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
			{
				GC_REPUTATION_AWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The length prefix counts the bytes of all elements together, e.g. 4 for [3, 5].
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_REPUTATION_AWARD instance)
		{
			byte[] buffer = GC_REPUTATION_AWARD.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

    /// <summary>
    /// Tracks only assignments through the AwardTake setter; elements added by the read loops or by
    /// a caller's Add calls leave it false, and nothing resets it.
    /// </summary>
    public bool has_AwardTake { get { return m_isHave_AwardTake; } }
    private bool m_isHave_AwardTake = false;
		/// <summary>
		/// Starts as an empty list, so the read loops and Serialize find it non-null unless a
		/// caller assigned null.
		/// </summary>
		private scg::List<int> m_AwardTake = new scg::List<int>();
		public scg::List<int> AwardTake
		{
			get { return m_AwardTake; }
			set
			{
				m_AwardTake = value;
				m_isHave_AwardTake = true;
			}
		}

  }
  
  #endregion
  
}

#endregion Designer generated code
