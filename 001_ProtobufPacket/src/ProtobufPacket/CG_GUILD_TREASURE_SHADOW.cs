/*
 * Holds a message with four optional fields (TableID, Result, EventType and TreasureSeq) and
 * converts it to and from the protocol buffers wire format using the SilentOrbit ProtocolParser
 * helpers. Each field pairs a value with a presence flag that only its setter raises. Serialize
 * writes only the flagged fields, in field-number order 1 to 4, each as a one-byte key followed by
 * a varint. The static Deserialize overloads all end in one of three reading loops, which differ
 * only in where they stop: the end of the stream, a varint length prefix, or a length passed by
 * the caller. SerializeLengthDelimited and DeserializeLengthDelimited form a matching pair for
 * framing several messages on one stream.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;

    #region Messages
    [global::System.Serializable]
    public class CG_GUILD_TREASURE_SHADOW
    {
        public CG_GUILD_TREASURE_SHADOW() {
            
        }
        
        #region Field TableID
        /// <summary>
        /// Presence flag for TableID. It is false on a new instance and only the TableID setter
        /// sets it to true, and no member clears it.
        /// </summary>
        private bool m_isHave_TableID;
        private int m_TableID;

        public bool has_TableID {
            get {
                return m_isHave_TableID;
            }
        }

        public int TableID {
            get {
                return m_TableID;
            }
            // Assigning any value, even 0, marks the field present, so Serialize will send it.
            // Reading an unassigned field returns 0 with has_TableID false.
            set {
                m_TableID = value;
                m_isHave_TableID = true;
            }
        }
        #endregion
        
        #region Field Result
        /// <summary>
        /// Result, EventType and TreasureSeq follow the same value-plus-flag pattern as TableID,
        /// each with its own independent flag.
        /// </summary>
        private bool m_isHave_Result;
        private int m_Result;

        public bool has_Result {
            get {
                return m_isHave_Result;
            }
        }

        public int Result {
            get {
                return m_Result;
            }
            set {
                m_Result = value;
                m_isHave_Result = true;
            }
        }
        #endregion
        
        #region Field EventType
        private bool m_isHave_EventType;
        private int m_EventType;

        public bool has_EventType {
            get {
                return m_isHave_EventType;
            }
        }

        public int EventType {
            get {
                return m_EventType;
            }
            set {
                m_EventType = value;
                m_isHave_EventType = true;
            }
        }
        #endregion
        
        #region Field TreasureSeq
        private bool m_isHave_TreasureSeq;
        /// <summary>
        /// TreasureSeq is the one unsigned 64-bit field, so it is stored and sent without the int
        /// casts the other fields need and keeps the full ulong range.
        /// </summary>
        private ulong m_TreasureSeq;

        public bool has_TreasureSeq {
            get {
                return m_isHave_TreasureSeq;
            }
        }

        public ulong TreasureSeq {
            get {
                return m_TreasureSeq;
            }
            set {
                m_TreasureSeq = value;
                m_isHave_TreasureSeq = true;
            }
        }
        #endregion
        
        /// <summary>
        /// Parses everything from the current position to the end of the stream as one message, so
        /// nothing else may follow it on the stream. Use DeserializeLengthDelimited when messages
        /// are packed back to back.
        /// </summary>
        public static CG_GUILD_TREASURE_SHADOW Deserialize(global::System.IO.Stream stream)
        {
            CG_GUILD_TREASURE_SHADOW instance = new CG_GUILD_TREASURE_SHADOW();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte count first and stops after exactly that many bytes, leaving the
        /// stream positioned at whatever follows the message.
        /// </summary>
        public static CG_GUILD_TREASURE_SHADOW DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GUILD_TREASURE_SHADOW instance = new CG_GUILD_TREASURE_SHADOW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For framing where the caller already knows the body size instead of reading it from the
        /// stream.
        /// </summary>
        public static CG_GUILD_TREASURE_SHADOW DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GUILD_TREASURE_SHADOW instance = new CG_GUILD_TREASURE_SHADOW();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole array in a MemoryStream and reads it to the end. An empty array yields
        /// an instance with every has_ flag false.
        /// </summary>
        public static CG_GUILD_TREASURE_SHADOW Deserialize(byte[] buffer)
        {
            CG_GUILD_TREASURE_SHADOW instance = new CG_GUILD_TREASURE_SHADOW();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance. Fields found in the buffer overwrite their values,
        /// while absent fields keep whatever the instance already held, because flags are never
        /// reset.
        /// </summary>
        public static CG_GUILD_TREASURE_SHADOW Deserialize(byte[] buffer, CG_GUILD_TREASURE_SHADOW instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_TREASURE_SHADOW Deserialize(global::System.IO.Stream stream, CG_GUILD_TREASURE_SHADOW instance)
        {
            while (true)
            {
                // Each pass reads one key byte. End of stream at this point is the normal end of
                // the message.
                int rawh = stream.ReadByte();
                if (rawh == -1)
                    break;
                
                // A key byte is the field number times 8 plus the wire type, so 8, 16, 24 and 32
                // are fields 1 to 4 as varints (wire type 0). A known field sent with another wire
                // type, such as 10 for field 1 as length-delimited, misses these cases and is
                // skipped below.
                switch (rawh)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits in an unchecked context. For example, -1 sent as a ten-byte varint
                        // decodes to 0xFFFFFFFFFFFFFFFF and casts back to -1.
                        instance.TableID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // A field that appears twice is simply assigned twice, so the last
                        // occurrence wins.
                        instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Every other key is decoded in full by ReadKey, which also handles keys
                        // whose varint runs past the first byte, yielding the field number and
                        // wire type.
                        SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                        switch (keyh.Field)
                        {
                            // Field number 0 is not valid in protocol buffers, so a key decoding
                            // to it stops parsing with an exception instead of skipping.
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unknown fields are skipped according to their wire type and not
                                // stored, so a message that is deserialized and then serialized
                                // again loses them.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                                continue;
                        }
                }
            }
            
            return instance;
        }

        public static CG_GUILD_TREASURE_SHADOW DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_TREASURE_SHADOW instance)
        {
            // The prefix is read first and then added to the position after it. A prefix of 5 read
            // from position 0 takes one byte, so the limit is 1 + 5 = 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means the last
                // field ran over the declared length, which throws instead of being accepted.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int rawh = stream.ReadByte();
                // Unlike the unbounded loop, end of stream before the limit is an error, because
                // the prefix promised more bytes.
                if (rawh == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (rawh)
                {
                    case 8:
                        instance.TableID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static CG_GUILD_TREASURE_SHADOW DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_TREASURE_SHADOW instance)
        {
            // A length of 0 returns without reading anything. A negative length puts the limit
            // behind the current position, so the first check throws InvalidOperationException.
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
                        instance.TableID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Result = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// An instance with no flags set writes nothing, which Deserialize reads back as an
        /// instance with every field absent.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_GUILD_TREASURE_SHADOW instance)
        {
            if (instance.has_TableID)
            {
                stream.WriteByte(8);
                // The int is sign-extended to ulong, so any negative value takes ten varint bytes,
                // while 300, for example, takes two (0xAC 0x02).
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
            }
            if (instance.has_Result)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Result);
            }
            if (instance.has_EventType)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EventType);
            }
            if (instance.has_TreasureSeq)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TreasureSeq);
            }
        }
        
        /// <summary>
        /// Encodes into a fresh MemoryStream. ToArray copies the bytes out before the using block
        /// disposes the stream.
        /// </summary>
        public static byte[] SerializeToBytes(CG_GUILD_TREASURE_SHADOW instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_TREASURE_SHADOW instance)
        {
            // The body is fully encoded first so its byte count is known for the varint prefix. A
            // 6-byte body goes out as 0x06 followed by the six bytes.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
    #endregion
    
    
}
