// -----------------------------------------------------
// Serializer implementation for item: GC_RICHMAN_USEMAGIC
// -----------------------------------------------------
namespace ProtobufPacket {
using System;
using System.IO;
using Debug=UnityEngine.Debug;
using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Message with a single optional int field, number 1. Its wire layout is one 0x08 key followed
    /// by a varint, and unset means no bytes at all.
    /// </summary>
    [System.Serializable]
    public class GC_RICHMAN_USEMAGIC
    {
        public GC_RICHMAN_USEMAGIC() {
        }
        
        #region Deserialize
        /// <summary>
        /// Reads to the end of the stream; a stream with no bytes yields an instance whose
        /// has_MagicId is false.
        /// </summary>
        public static GC_RICHMAN_USEMAGIC Deserialize(Stream stream)
        {
            GC_RICHMAN_USEMAGIC instance = new GC_RICHMAN_USEMAGIC();
            Deserialize(stream, instance);
            return instance;
		}
        
        /// <summary>
        /// Reads a varint length prefix followed by that many bytes of fields.
        /// </summary>
        public static GC_RICHMAN_USEMAGIC DeserializeLengthDelimited(Stream stream)
        {
            GC_RICHMAN_USEMAGIC instance = new GC_RICHMAN_USEMAGIC();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses the next length bytes as fields.
        /// </summary>
        public static GC_RICHMAN_USEMAGIC DeserializeLength(Stream stream, int length)
        {
            GC_RICHMAN_USEMAGIC instance = new GC_RICHMAN_USEMAGIC();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RICHMAN_USEMAGIC Deserialize(byte[] buffer)
        {
            GC_RICHMAN_USEMAGIC instance = new GC_RICHMAN_USEMAGIC();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the given instance, so a buffer without field 1 leaves the old MagicId and its
        /// flag in place.
        /// </summary>
        public static GC_RICHMAN_USEMAGIC Deserialize(byte[] buffer, GC_RICHMAN_USEMAGIC instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RICHMAN_USEMAGIC Deserialize(Stream stream, GC_RICHMAN_USEMAGIC instance)
        {
            while (true)
            {
                // A result of -1 is the normal end of an unbounded message.
                int keyByte = stream.ReadByte();
                switch (keyByte) {
                    case -1: 
                        return instance;
                    
                    // Key 0x08 = (1 << 3) | 0, field 1 as varint. The 64-bit read is truncated to
                    // int: the value 4294967297 would come back as 1. A second 0x08 replaces the
                    // first value.
                    case 0x08:
                        instance.MagicId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						// Other keys are read whole by ReadKey, field 0 is treated as broken
						// input, and other fields are skipped so parsing continues.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
        }

        public static GC_RICHMAN_USEMAGIC DeserializeLengthDelimited(Stream stream, GC_RICHMAN_USEMAGIC instance)
        {
            // The prefix becomes an absolute end position. Example: prefix 3 at Position 0 after
            // the prefix gives end 3, and bytes 08 96 01 set MagicId to 150.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    // An early end of stream inside a declared length is reported as truncation.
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
		
			// Reading that ends past the declared end means a value straddled the boundary, which
			// is treated as an error.
			if (stream.Position != length) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_RICHMAN_USEMAGIC DeserializeLength(Stream stream, int length, GC_RICHMAN_USEMAGIC instance)
        {
			// A negative or zero length makes the limit no greater than Position, so nothing is
			// read.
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
        public static void Serialize(Stream stream, GC_RICHMAN_USEMAGIC instance)
        {
            // Depends on the setter having run; an explicit 0 is still written as 08 00.
            if(instance.has_MagicId) {
                stream.WriteByte(0x08);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MagicId);
                
            }
            
        }
        
        
        public static byte[] SerializeToBytes(GC_RICHMAN_USEMAGIC instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // The array holds only the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_USEMAGIC instance)
        {
            // Building the body first gives its size for the varint prefix; the reader on the
            // other side is DeserializeLengthDelimited.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        	#endregion
        
        #region Properties
        
        
        /// <summary>
        /// Becomes true on the first assignment to MagicId and stays true, so serialization
        /// includes the field from then on.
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
