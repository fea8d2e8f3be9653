/*
 * Wraps one nested _WildTreasure message as field 1 and converts it to and from the protocol
 * buffer wire format through SilentOrbit's ProtocolParser. Decoding reads key bytes and hands each
 * field-1 occurrence to _WildTreasure.DeserializeLengthDelimited, which consumes its own length
 * prefix and returns control where the nested bytes end. Every other field is skipped. Serialize
 * requires the nested message to be present and writes it as key, varint length and body. The
 * three Deserialize variants differ only in where reading stops: at end of stream, after a leading
 * length prefix, or after a caller-given length.
 */
using System;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_WILDTREASURE_INFO
    {
        public GC_WILDTREASURE_INFO()
        {
        }
        
        /// <summary>
        /// Set by the WildTreasureInfo setter, including when decoding creates the nested object.
        /// Assigning null through the setter still sets it to true.
        /// </summary>
        private bool m_isHave_WildTreasureInfo = false;

        private ProtobufPacket._WildTreasure m_WildTreasureInfo;
        public bool has_WildTreasureInfo
        {
            get {return m_isHave_WildTreasureInfo;}
        }

        public ProtobufPacket._WildTreasure WildTreasureInfo
        {
            get
            {
                return m_WildTreasureInfo;
            }
            set
            {
                m_WildTreasureInfo = value;
                this.m_isHave_WildTreasureInfo = true;
            }
        }

        /// <summary>
        /// Creates a fresh instance and reads the stream to its end.
        /// </summary>
        public static GC_WILDTREASURE_INFO Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_WILDTREASURE_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_WILDTREASURE_INFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new GC_WILDTREASURE_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_WILDTREASURE_INFO DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new GC_WILDTREASURE_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_WILDTREASURE_INFO Deserialize(byte[] buffer)
        {
            var instance = new GC_WILDTREASURE_INFO();
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        public static GC_WILDTREASURE_INFO Deserialize(byte[] buffer, GC_WILDTREASURE_INFO instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until end of stream. A repeated field 1 merges into the nested object already
        /// present instead of replacing it.
        /// </summary>
        public static GC_WILDTREASURE_INFO Deserialize(System.IO.Stream stream, GC_WILDTREASURE_INFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 10 is field 1 with wire type 2, a length-delimited nested message.
                    case 10:
                        // When an object is already present, the nested decoder fills it in place,
                        // so its earlier values survive unless the stream overwrites them. That
                        // decoder also resets the status and appends clue ids to the existing
                        // list.
                        if(instance.WildTreasureInfo == null)
                            instance.WildTreasureInfo = ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureInfo);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field 0 is never valid, so it signals a misaligned or corrupt stream.
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static GC_WILDTREASURE_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_WILDTREASURE_INFO instance)
        {
            // limit is the absolute stream position where the message ends, which requires a
            // stream whose Position can be read.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
              // Stopping exactly at limit ends the message. Overshooting means a nested body or
              // value crossed the declared boundary, and that raises an error.
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                // Reaching end of stream before limit is an error here, because the prefix
                // promised more bytes.
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.WildTreasureInfo == null)
                            instance.WildTreasureInfo = ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureInfo);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static GC_WILDTREASURE_INFO DeserializeLength(System.IO.Stream stream, int length, GC_WILDTREASURE_INFO instance)
        {
            // The caller gives the body size, so no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if(instance.WildTreasureInfo == null)
                            instance.WildTreasureInfo = ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._WildTreasure.DeserializeLengthDelimited(stream, instance.WildTreasureInfo);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_WILDTREASURE_INFO instance)
        {
            // Checked before any byte is written, so a null WildTreasureInfo throws and leaves the
            // stream unchanged.
            if(instance.WildTreasureInfo == null)
                throw new global::System.ArgumentNullException("WildTreasureInfo", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested body goes to a temporary stream first because its length has to be
            // written before it.
            using(var ms = new System.IO.MemoryStream())
            {
                ProtobufPacket._WildTreasure.Serialize(ms, instance.WildTreasureInfo);
                // Example: a fresh _WildTreasure serializes to 28 00 (status field with value 0),
                // so the output here is 0A 02 28 00.
                uint length = (uint)ms.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // length bytes are copied.
                stream.Write(ms.GetBuffer(), 0,(int)length);
            }
        }

        public static byte[] SerializeToBytes(GC_WILDTREASURE_INFO instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the whole message with its varint byte count, the form
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_WILDTREASURE_INFO instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
