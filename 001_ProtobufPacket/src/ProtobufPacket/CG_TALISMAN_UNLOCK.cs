/*
 * Encodes and decodes a message holding one optional integer, TalismanId, as protobuf field 1 in
 * varint form, using the SilentOrbit ProtocolParser helpers. The static Deserialize overloads
 * either create an instance or fill one they are given. Each ends in one of three read loops: read
 * to end of stream, read to the end set by a varint length prefix, or read a length the caller
 * gives. Serialize writes the field only after the setter has run, which it learns from the
 * has_TalismanId flag; SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_TALISMAN_UNLOCK
    {
        /// <summary>
        /// Set to true by the TalismanId setter and never cleared; Serialize reads it to decide
        /// whether field 1 is written at all.
        /// </summary>
        private bool m_isHave_TalismanId;
        private int m_TalismanId;
        public CG_TALISMAN_UNLOCK() {}

        public static CG_TALISMAN_UNLOCK Deserialize(global::System.IO.Stream stream)
        {
            CG_TALISMAN_UNLOCK instance = new CG_TALISMAN_UNLOCK();
            Deserialize(stream, instance);
            return instance;
        }
			
        public static CG_TALISMAN_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_TALISMAN_UNLOCK instance = new CG_TALISMAN_UNLOCK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_TALISMAN_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_TALISMAN_UNLOCK instance = new CG_TALISMAN_UNLOCK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the whole buffer as one message with no prefix; an empty buffer yields an instance
        /// with has_TalismanId false.
        /// </summary>
        public static CG_TALISMAN_UNLOCK Deserialize(byte[] buffer)
        {
            CG_TALISMAN_UNLOCK instance = new CG_TALISMAN_UNLOCK();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, so a TalismanId already set is replaced only if the buffer
        /// carries field 1.
        /// </summary>
        public static CG_TALISMAN_UNLOCK Deserialize(byte[] buffer, CG_TALISMAN_UNLOCK instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_TALISMAN_UNLOCK Deserialize(global::System.IO.Stream stream, CG_TALISMAN_UNLOCK instance)
        {
            // Reads until the stream runs out, so the stream must hold this message and nothing
            // after it; end of stream between fields is the normal exit.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (varint). The 64-bit value is cast to
                    // int, which keeps the low 32 bits, so a negative id written sign-extended
                    // comes back unchanged. If the key repeats, the last value wins.
                    case 8:
                        instance.TalismanId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						// Any other key is decoded in full, since it may span more bytes than the
						// first, and its value is skipped by wire type. Field 0 cannot occur in a
						// valid stream and aborts the read.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static CG_TALISMAN_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_TALISMAN_UNLOCK instance)
        {
            // The prefix is the body's byte count; adding the position just after the prefix gives
            // the absolute end. Example: prefix 02 read from position 0 leaves Position at 1, so
            // limit is 3.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on limit ends the message. Going past it means a value ran over
                // the declared length, and the read throws instead of eating the next message's
                // bytes. The stream must report Position.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error, unlike in the loop
                // that reads to end of stream.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TalismanId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }

        public static CG_TALISMAN_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length, CG_TALISMAN_UNLOCK instance)
        {
            // Same bounds as the prefixed reader, but the caller supplies the length.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TalismanId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static void Serialize(global::System.IO.Stream stream, CG_TALISMAN_UNLOCK instance)
        {
					
                // An id never set writes nothing, so SerializeToBytes returns an empty array; an
                // id set to 0 is still written as 08 00.
                if(instance.has_TalismanId)
				{
					stream.WriteByte((byte) (8));
                    // The ulong cast sign-extends negatives: -1 becomes 0xFFFFFFFFFFFFFFFF and
                    // takes ten varint bytes, and the reader's int cast restores -1.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.TalismanId);
				}				


				
            
        }
			
        public static byte[] SerializeToBytes(CG_TALISMAN_UNLOCK instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
			
		/// <summary>
		/// Example: TalismanId 5 serializes to 08 05, so this writes 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_TALISMAN_UNLOCK instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
						

        public bool has_TalismanId
        {
            get{ return m_isHave_TalismanId; }
        }
        public int TalismanId
        {
            get { return m_TalismanId; }
            // Any assignment, including 0, marks the field present.
            set { m_TalismanId = value; m_isHave_TalismanId = true;}
        }
                    
    }
}
