// -----------------------------------------------------
// Serializer implementation for item: CG_RICHMAN_USEMAGIC
// -----------------------------------------------------
namespace ProtobufPacket {
using System;
using System.IO;
using Debug=UnityEngine.Debug;
using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Message with one optional int field, number 1, readable and writable as protobuf bytes. The
    /// field is sent only after it has been assigned.
    /// </summary>
    [System.Serializable]
    public class CG_RICHMAN_USEMAGIC
    {
        public CG_RICHMAN_USEMAGIC() {
        }
        
        #region Deserialize
        /// <summary>
        /// Stops only when ReadByte hits end of stream, so any bytes left after this message would
        /// be parsed as more fields of it.
        /// </summary>
        public static CG_RICHMAN_USEMAGIC Deserialize(Stream stream)
        {
            CG_RICHMAN_USEMAGIC instance = new CG_RICHMAN_USEMAGIC();
            Deserialize(stream, instance);
            return instance;
		}
        
        /// <summary>
        /// Reads a varint length first and then exactly that many bytes of fields.
        /// </summary>
        public static CG_RICHMAN_USEMAGIC DeserializeLengthDelimited(Stream stream)
        {
            CG_RICHMAN_USEMAGIC instance = new CG_RICHMAN_USEMAGIC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses a region of the given size starting at the current Position.
        /// </summary>
        public static CG_RICHMAN_USEMAGIC DeserializeLength(Stream stream, int length)
        {
            CG_RICHMAN_USEMAGIC instance = new CG_RICHMAN_USEMAGIC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_RICHMAN_USEMAGIC Deserialize(byte[] buffer)
        {
            CG_RICHMAN_USEMAGIC instance = new CG_RICHMAN_USEMAGIC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the supplied instance rather than a new one. MagicId stays as it was unless the
        /// buffer contains field 1.
        /// </summary>
        public static CG_RICHMAN_USEMAGIC Deserialize(byte[] buffer, CG_RICHMAN_USEMAGIC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_RICHMAN_USEMAGIC Deserialize(Stream stream, CG_RICHMAN_USEMAGIC instance)
        {
            while (true)
            {
                // -1 means end of stream; any other value is one byte of a field key.
                int keyByte = stream.ReadByte();
                switch (keyByte) {
                    case -1: 
                        return instance;
                    
                    // 0x08 is (1 << 3) | 0: field 1, varint. The 64-bit value is cut to its low 32
                    // bits, so a negative id encoded as ten varint bytes returns to the same int.
                    // When the key appears twice, the later value wins.
                    case 0x08:
                        instance.MagicId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						// Keys other than 0x08 go to ReadKey, which may consume extra key bytes. A
						// zero field number is rejected, and any other unknown field is skipped
						// according to its wire type.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
        }

        public static CG_RICHMAN_USEMAGIC DeserializeLengthDelimited(Stream stream, CG_RICHMAN_USEMAGIC instance)
        {
            // The prefix is converted into an end position. Example: with Position at 10 after a
            // prefix of 4, reading stops at 14.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    // Reaching end of stream before the end position means the bounded body is
                    // incomplete.
                    case -1: 
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x08:
                        instance.MagicId = (int)ProtocolParser.ReadUInt64(stream);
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
		
			// A value that runs past the end position would otherwise be accepted silently, so
			// overshoot is an error.
			if (stream.Position != length) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_RICHMAN_USEMAGIC DeserializeLength(Stream stream, int length, CG_RICHMAN_USEMAGIC instance)
        {
			// Limit = start Position + length. A length of 0 leaves the loop at once.
			long limit = stream.Position + length;
			while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x08:
                        instance.MagicId = (int)ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(Stream stream, CG_RICHMAN_USEMAGIC instance)
        {
            // The tag and value are written only when MagicId was assigned. An assigned value of 0
            // is still sent.
            if(instance.has_MagicId) {
                stream.WriteByte(0x08);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MagicId);
                
            }
            
        }
        
        
        public static byte[] SerializeToBytes(CG_RICHMAN_USEMAGIC instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // Returns a copy trimmed to the written length.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_RICHMAN_USEMAGIC instance)
        {
            // Serializing to bytes first gives the length needed for the varint prefix. The prefix
            // and body together match DeserializeLengthDelimited.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        	#endregion
        
        #region Properties
        
        
        /// <summary>
        /// Set by the MagicId setter and never cleared here, so once assigned the field is always
        /// serialized.
        /// </summary>
        private bool m_isHave_MagicId = false;
        public bool has_MagicId
        {
            get{ return m_isHave_MagicId;}
        }
                
        private int m_MagicId;
        public int MagicId
        {
            get{ return m_MagicId; }
            set { m_MagicId = value; m_isHave_MagicId = true;  }
        }
        

            #endregion
    }
}
