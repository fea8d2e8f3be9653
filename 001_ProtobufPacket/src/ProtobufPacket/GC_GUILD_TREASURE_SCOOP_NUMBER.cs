/*
 * Carries two optional int fields, Number and BuryNumber, as protocol buffers fields 1 and 2
 * encoded with the SilentOrbit ProtocolParser. Each setter records both the value and a presence
 * flag, and Serialize writes only the flagged fields as varints. The Deserialize overloads all
 * feed one of three reading loops, which stop at the end of the stream, after a varint length
 * prefix, or after a length supplied by the caller. In every loop, unknown fields are skipped and
 * field number 0 aborts parsing.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;

    #region Messages
    [global::System.Serializable]
    public class GC_GUILD_TREASURE_SCOOP_NUMBER
    {
        public GC_GUILD_TREASURE_SCOOP_NUMBER() {
            
        }
        
        #region Field Number
        /// <summary>
        /// Presence flag for Number. It is set only by the Number setter and never cleared.
        /// </summary>
        private bool m_isHave_Number;
        private int m_Number;

        public bool has_Number {
            get {
                return m_isHave_Number;
            }
        }

        public int Number {
            get {
                return m_Number;
            }
            // An explicit 0 is marked present and sent, so a receiver can tell it apart from a
            // field that was never set, by checking has_Number.
            set {
                m_Number = value;
                m_isHave_Number = true;
            }
        }
        #endregion
        
        #region Field BuryNumber
        /// <summary>
        /// BuryNumber follows the same value-plus-flag pattern as Number, with a separate flag.
        /// </summary>
        private bool m_isHave_BuryNumber;
        private int m_BuryNumber;

        public bool has_BuryNumber {
            get {
                return m_isHave_BuryNumber;
            }
        }

        public int BuryNumber {
            get {
                return m_BuryNumber;
            }
            set {
                m_BuryNumber = value;
                m_isHave_BuryNumber = true;
            }
        }
        #endregion
        
        /// <summary>
        /// Reads to the end of the stream, so the stream must contain this message and nothing
        /// after it.
        /// </summary>
        public static GC_GUILD_TREASURE_SCOOP_NUMBER Deserialize(global::System.IO.Stream stream)
        {
            GC_GUILD_TREASURE_SCOOP_NUMBER instance = new GC_GUILD_TREASURE_SCOOP_NUMBER();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length and then exactly that many body bytes.
        /// </summary>
        public static GC_GUILD_TREASURE_SCOOP_NUMBER DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GUILD_TREASURE_SCOOP_NUMBER instance = new GC_GUILD_TREASURE_SCOOP_NUMBER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_SCOOP_NUMBER DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GUILD_TREASURE_SCOOP_NUMBER instance = new GC_GUILD_TREASURE_SCOOP_NUMBER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the entire array as one message. An empty array gives an instance with both has_
        /// flags false.
        /// </summary>
        public static GC_GUILD_TREASURE_SCOOP_NUMBER Deserialize(byte[] buffer)
        {
            GC_GUILD_TREASURE_SCOOP_NUMBER instance = new GC_GUILD_TREASURE_SCOOP_NUMBER();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. A field missing from the buffer keeps its earlier
        /// value and flag.
        /// </summary>
        public static GC_GUILD_TREASURE_SCOOP_NUMBER Deserialize(byte[] buffer, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_SCOOP_NUMBER Deserialize(global::System.IO.Stream stream, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            while (true)
            {
                // End of stream here, between fields, is the normal end of the message.
                int rawh = stream.ReadByte();
                if (rawh == -1)
                    break;
                
                // Key 8 is field 1 and key 16 is field 2, both with varint wire type. Other wire
                // types for those numbers go to the default branch and are skipped.
                switch (rawh)
                {
                    case 8:
                        // The 64-bit varint is truncated to int. A negative count written as a
                        // ten-byte varint comes back to the same value.
                        instance.Number = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuryNumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys beyond the two fast cases are decoded fully by ReadKey, including
                        // multi-byte keys.
                        SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                        switch (keyh.Field)
                        {
                            // Field 0 is invalid in the format, so parsing stops with an
                            // exception.
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are consumed according to their wire type and
                                // dropped, not kept for re-serialization.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                                continue;
                        }
                }
            }
            
            return instance;
        }

        public static GC_GUILD_TREASURE_SCOOP_NUMBER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            // The limit counts from after the prefix. A prefix of 4 read at position 0 gives limit
            // 5.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success. Passing it means a field ran past the
                // declared length, and that throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int rawh = stream.ReadByte();
                // End of stream before the limit is an error here, because the prefix promised
                // more bytes.
                if (rawh == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (rawh)
                {
                    case 8:
                        instance.Number = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuryNumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                        switch (keyh.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                                continue;
                        }
                }
            }
            
            return instance;
        }

        public static GC_GUILD_TREASURE_SCOOP_NUMBER DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            // With length 0 nothing is read. A negative length makes the first check throw.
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
                
                switch (rawh)
                {
                    case 8:
                        instance.Number = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuryNumber = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                        switch (keyh.Field)
                        {
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                                continue;
                        }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes Number and then BuryNumber, each only if its flag is set. Number = 1 alone, for
        /// example, encodes as the two bytes 0x08 0x01.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            if (instance.has_Number)
            {
                stream.WriteByte(8);
                // The cast sign-extends, so negative values always take ten varint bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Number);
            }
            if (instance.has_BuryNumber)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BuryNumber);
            }
        }
        
        /// <summary>
        /// Collects the encoding in a MemoryStream and returns a copy. An instance with no fields
        /// set yields an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_TREASURE_SCOOP_NUMBER instance)
        {
            // Encodes the body first so its size can precede it. The two-byte body 0x08 0x01 is
            // framed as 0x02 0x08 0x01.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
    #endregion
    
    
}
