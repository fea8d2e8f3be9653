/*
 * Carries one optional int, level, as protobuf field 1 with varint encoding, and offers the same
 * readers and writers as the other message classes: read to end of stream, read a body after a
 * varint length prefix, or read a byte count the caller gives. The level setter raises has_level,
 * and Serialize writes field 1 only when that flag is set. Negative levels go on the wire as
 * 64-bit values and are cut back to 32 bits when read.
 */
namespace ProtobufPacket
{ 
    [global::System.Serializable]
	public class GC_GET_LONGTIME_REBATE_AWARD {
		/// <summary>
		/// Set only through the level setter, so an explicitly stored 0 is sent while a level never
		/// assigned is left out.
		/// </summary>
		private bool m_isHave_level;
		private int m_level;

		public GC_GET_LONGTIME_REBATE_AWARD () {}

		public static GC_GET_LONGTIME_REBATE_AWARD Deserialize(global::System.IO.Stream stream) {
			GC_GET_LONGTIME_REBATE_AWARD instance = new GC_GET_LONGTIME_REBATE_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

        public static GC_GET_LONGTIME_REBATE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GET_LONGTIME_REBATE_AWARD instance = new GC_GET_LONGTIME_REBATE_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
		public static GC_GET_LONGTIME_REBATE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_GET_LONGTIME_REBATE_AWARD instance = new GC_GET_LONGTIME_REBATE_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GET_LONGTIME_REBATE_AWARD Deserialize(byte[] buffer) {
			GC_GET_LONGTIME_REBATE_AWARD instance = new GC_GET_LONGTIME_REBATE_AWARD ();
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}
		
		public static GC_GET_LONGTIME_REBATE_AWARD Deserialize (byte[] buffer, GC_GET_LONGTIME_REBATE_AWARD instance) {
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream; a stream with no field 1 leaves has_level false and level 0.
		/// </summary>
		public static GC_GET_LONGTIME_REBATE_AWARD Deserialize(global::System.IO.Stream stream, GC_GET_LONGTIME_REBATE_AWARD instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte) {
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. Example: the ten bytes FF FF FF FF FF FF FF FF FF 01 decode to
						// 0xFFFFFFFFFFFFFFFF, and the cast gives -1.
						instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
						throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
					continue;
				}
			}
			return instance;
		}

        public static GC_GET_LONGTIME_REBATE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GET_LONGTIME_REBATE_AWARD instance)
        {
            // Reads the length prefix and then fields up to limit; overshooting limit throws
            // InvalidOperationException, and running out of data first throws
            // EndOfStreamException.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_GET_LONGTIME_REBATE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_GET_LONGTIME_REBATE_AWARD instance)
        {
            // Runs the same bounded loop, with the byte count passed in by the caller instead of
            // read from the stream.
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
                        instance.level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, GC_GET_LONGTIME_REBATE_AWARD instance) {
			if (instance.has_level)
			{
				stream.WriteByte((byte)8);
				// Casting int to ulong sign-extends, so a negative level is written as a ten-byte
				// varint, while values 0 to 127 fit in one byte. Example: level 3 writes 08 03;
				// level -1 writes 08, then nine FF bytes, then 01.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}

        public static byte[] SerializeToBytes(GC_GET_LONGTIME_REBATE_AWARD instance)
        {
            using (var memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Example: level 3 gives body 08 03, so the stream receives 02 08 03.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GET_LONGTIME_REBATE_AWARD instance)
        {
            byte[] buffer = GC_GET_LONGTIME_REBATE_AWARD.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True after any assignment to level, including 0, and never reset.
        /// </summary>
        public bool has_level{
			get{ return m_isHave_level;}
		}
        public int level{
			get{ return m_level; }
			set{ m_level = value;
				 m_isHave_level = true;
			}
		}
	}
}
