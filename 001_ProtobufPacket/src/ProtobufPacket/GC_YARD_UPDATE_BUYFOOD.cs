/*
 * Represents a message with no fields. Deserializing consumes and discards every field it finds,
 * and serializing writes no bytes, so only the message's arrival carries meaning. The reading
 * overloads follow the same three stopping rules as the other messages (end of stream, varint
 * length prefix, or caller-given length), while the writers produce an empty body or, when
 * length-delimited, a lone zero length byte.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;


    #region Messages
    [global::System.Serializable]
    public class GC_YARD_UPDATE_BUYFOOD
    {
        /// <summary>
        /// There is no state to initialise, and every instance is equivalent.
        /// </summary>
        public GC_YARD_UPDATE_BUYFOOD() { }


        /// <summary>
        /// Reads and discards everything to the end of the stream and returns a new empty instance.
        /// </summary>
        public static GC_YARD_UPDATE_BUYFOOD Deserialize(global::System.IO.Stream stream)
        {
            GC_YARD_UPDATE_BUYFOOD instance = new GC_YARD_UPDATE_BUYFOOD();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Consumes a length prefix plus that many bytes, all of which are skipped.
        /// </summary>
        public static GC_YARD_UPDATE_BUYFOOD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_YARD_UPDATE_BUYFOOD instance = new GC_YARD_UPDATE_BUYFOOD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_YARD_UPDATE_BUYFOOD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_YARD_UPDATE_BUYFOOD instance = new GC_YARD_UPDATE_BUYFOOD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty array and an array of well-formed unknown fields both produce the same empty
        /// instance.
        /// </summary>
        public static GC_YARD_UPDATE_BUYFOOD Deserialize(byte[] buffer)
        {
            GC_YARD_UPDATE_BUYFOOD instance = new GC_YARD_UPDATE_BUYFOOD();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_YARD_UPDATE_BUYFOOD Deserialize(byte[] buffer, GC_YARD_UPDATE_BUYFOOD instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_YARD_UPDATE_BUYFOOD Deserialize(global::System.IO.Stream stream, GC_YARD_UPDATE_BUYFOOD instance)
        {
            while (true)
            {
                // End of stream between keys ends the loop normally.
                int rawh = stream.ReadByte();
                if (rawh == -1)
                    break;
                
                // With no known fields there is no fast path, so every key byte, even 8, is
                // decoded by ReadKey and its data skipped.
                SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                switch (keyh.Field)
                {
                    // A key with field number 0 still throws, even though nothing is stored.
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        // Skipping by wire type moves the stream past each field's data, so the
                        // next pass starts at a key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                        continue;
                }
            }
            
            return instance;
        }

        public static GC_YARD_UPDATE_BUYFOOD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_UPDATE_BUYFOOD instance)
        {
            // The limit is the prefix value plus the position after it. A prefix of 0 makes the
            // loop end at once.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int rawh = stream.ReadByte();
                // Running out of bytes before the prefixed length is reached is an error.
                if (rawh == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                switch (keyh.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                        continue;
                }
            }
            
            return instance;
        }

        public static GC_YARD_UPDATE_BUYFOOD DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_UPDATE_BUYFOOD instance)
        {
            // Length 0 returns without reading. A negative length makes the first check throw
            // InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int rawh = stream.ReadByte();
                if (rawh == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                switch (keyh.Field)
                {
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                        continue;
                }
            }
            
            return instance;
        }

        /// <summary>
        /// There are no fields to write, so nothing reaches the stream.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_YARD_UPDATE_BUYFOOD instance)
        {            
        }
        
        /// <summary>
        /// Always returns an empty array, since Serialize writes nothing.
        /// </summary>
        public static byte[] SerializeToBytes(GC_YARD_UPDATE_BUYFOOD instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_UPDATE_BUYFOOD instance)
        {
            // The body is always empty, so the frame is just the varint 0, a single 0x00 byte,
            // which DeserializeLengthDelimited reads back as a limit equal to the current
            // position.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
    #endregion
    
    
}
