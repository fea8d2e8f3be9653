// -----------------------------------------------------
// Serializer implementation for item: CG_RICHMAN_SCOREAWARD
// -----------------------------------------------------
namespace ProtobufPacket {
using System;
using System.IO;
using Debug=UnityEngine.Debug;
using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Holds one optional int field, number 1, and converts it to and from protobuf wire bytes. The
    /// has_ flag decides whether the field is written at all.
    /// </summary>
    [System.Serializable]
    public class CG_RICHMAN_SCOREAWARD
    {
        public CG_RICHMAN_SCOREAWARD() {
        }
        
        #region Deserialize
        /// <summary>
        /// Reads fields until the stream reports its end, so the message must fill the rest of the
        /// stream. An empty stream gives an instance whose has_AwardId is false.
        /// </summary>
        public static CG_RICHMAN_SCOREAWARD Deserialize(Stream stream)
        {
            CG_RICHMAN_SCOREAWARD instance = new CG_RICHMAN_SCOREAWARD();
            Deserialize(stream, instance);
            return instance;
		}
        
        /// <summary>
        /// Expects a varint byte count in front of the fields, as SerializeLengthDelimited writes
        /// it.
        /// </summary>
        public static CG_RICHMAN_SCOREAWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_RICHMAN_SCOREAWARD instance = new CG_RICHMAN_SCOREAWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the byte count, for framing that keeps the length outside the
        /// message bytes.
        /// </summary>
        public static CG_RICHMAN_SCOREAWARD DeserializeLength(Stream stream, int length)
        {
            CG_RICHMAN_SCOREAWARD instance = new CG_RICHMAN_SCOREAWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_RICHMAN_SCOREAWARD Deserialize(byte[] buffer)
        {
            CG_RICHMAN_SCOREAWARD instance = new CG_RICHMAN_SCOREAWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Fields missing from the buffer keep their earlier
        /// values and flags, and a field present in the buffer overwrites its old value.
        /// </summary>
        public static CG_RICHMAN_SCOREAWARD Deserialize(byte[] buffer, CG_RICHMAN_SCOREAWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_RICHMAN_SCOREAWARD Deserialize(Stream stream, CG_RICHMAN_SCOREAWARD instance)
        {
            while (true)
            {
                // ReadByte returns -1 at end of stream and 0–255 otherwise, so the switch can tell
                // a clean end apart from a key byte.
                int keyByte = stream.ReadByte();
                switch (keyByte) {
                    case -1: 
                        return instance;
                    
                    // 0x08 is the key for field 1 with wire type 0 (varint), that is (1 << 3) | 0.
                    // The value is read as 64 bits and narrowed to int. For example, -1 is written
                    // as ten bytes of all-ones bits, reads back as 0xFFFFFFFFFFFFFFFF, and its low
                    // 32 bits give -1 again. A repeated key simply overwrites the value.
                    case 0x08:
                        instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						// Any other byte starts a key for a field this class does not handle, or a
						// key too long for one byte. ReadKey may read more bytes to finish the
						// key, and SkipKey discards that field's value so the fields after it
						// still parse.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Protobuf has no field number 0, so seeing one means the input is corrupt
						// or the reader is out of step with it.
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
        }

        public static CG_RICHMAN_SCOREAWARD DeserializeLengthDelimited(Stream stream, CG_RICHMAN_SCOREAWARD instance)
        {
            // The limit is an absolute stream position: the prefix is read first, then the current
            // position is added. Example: a prefix of 2 that leaves Position at 5 gives a limit of
            // 7. The bytes 08 2A then set AwardId to 42 and end exactly at 7. The stream must
            // support reading Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        // In a message with a known length, running out of bytes early means the
                        // data was cut short. The unbounded reader, by contrast, treats end of
                        // stream as a normal stop.
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x08:
                        instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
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
		
			// A field whose bytes cross the limit leaves Position past it. This check rejects that
			// case instead of quietly taking bytes that belong to whatever follows.
			if (stream.Position != length) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_RICHMAN_SCOREAWARD DeserializeLength(Stream stream, int length, CG_RICHMAN_SCOREAWARD instance)
        {
			// Works the same way as the length-prefixed reader, but the limit comes from the given
			// length. A length of 0 reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x08:
                        instance.AwardId = (int)ProtocolParser.ReadUInt64(stream);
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
		
			if (stream.Position != limit) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        public static void Serialize(Stream stream, CG_RICHMAN_SCOREAWARD instance)
        {
            // Only true once the setter has run. An instance that was never assigned serializes to
            // zero bytes, while an explicit AwardId = 0 still writes the two bytes 08 00.
            if(instance.has_AwardId) {
                stream.WriteByte(0x08);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
                
            }
            
        }
        
        
        public static byte[] SerializeToBytes(CG_RICHMAN_SCOREAWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies exactly the bytes written, with no spare buffer capacity.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_RICHMAN_SCOREAWARD instance)
        {
            // The body is built first so its length is known before the varint prefix is written.
            // The output is what DeserializeLengthDelimited expects to read back.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        	#endregion
        
        #region Properties
        
        
        /// <summary>
        /// Becomes true on any assignment to AwardId, and nothing in the class resets it. It
        /// therefore marks that the field is present, not that it is nonzero.
        /// </summary>
        private bool m_isHave_AwardId = false;
        public bool has_AwardId
        {
            get{ return m_isHave_AwardId;}
        }
                
        private int m_AwardId;
        public int AwardId
        {
            get{ return m_AwardId; }
            set { m_AwardId = value; m_isHave_AwardId = true;  }
        }
        

            #endregion
    }
}
