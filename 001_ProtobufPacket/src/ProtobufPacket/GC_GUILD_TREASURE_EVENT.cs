/*
 * Carries TableID, EventType and TreasureSeq as optional protocol buffers fields 1, 2 and 3,
 * encoded through the SilentOrbit ProtocolParser. Each property setter stores the value and raises
 * that field's presence flag, and Serialize emits only flagged fields. Reading goes through three
 * loops that share the same key dispatch but stop at the end of the stream, after a varint length
 * prefix, or after a caller-given length. EventType and TreasureSeq here use different field
 * numbers than the same-named fields of CG_GUILD_TREASURE_SHADOW, so the two byte layouts are not
 * interchangeable.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;

    #region Messages
    [global::System.Serializable]
    public class GC_GUILD_TREASURE_EVENT
    {
        public GC_GUILD_TREASURE_EVENT() {
            
        }
        
        #region Field TableID
        /// <summary>
        /// Presence flag for TableID. Only the setter sets it, and nothing resets it, so once a
        /// value is assigned the field stays marked for serialization.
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
            // Setting the value and the flag together means an explicit 0 is still sent, unlike a
            // field that was never assigned.
            set {
                m_TableID = value;
                m_isHave_TableID = true;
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
        /// Unsigned 64-bit storage, read and written without casts, so the full ulong range
        /// survives a round trip.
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
        /// Treats the rest of the stream as one message and returns only once the stream reports
        /// its end.
        /// </summary>
        public static GC_GUILD_TREASURE_EVENT Deserialize(global::System.IO.Stream stream)
        {
            GC_GUILD_TREASURE_EVENT instance = new GC_GUILD_TREASURE_EVENT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length before the body and consumes exactly that many bytes after it.
        /// </summary>
        public static GC_GUILD_TREASURE_EVENT DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GUILD_TREASURE_EVENT instance = new GC_GUILD_TREASURE_EVENT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Takes the body length from the caller rather than from the stream.
        /// </summary>
        public static GC_GUILD_TREASURE_EVENT DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GUILD_TREASURE_EVENT instance = new GC_GUILD_TREASURE_EVENT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_EVENT Deserialize(byte[] buffer)
        {
            GC_GUILD_TREASURE_EVENT instance = new GC_GUILD_TREASURE_EVENT();
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields missing from the buffer keep their
        /// earlier values and flags.
        /// </summary>
        public static GC_GUILD_TREASURE_EVENT Deserialize(byte[] buffer, GC_GUILD_TREASURE_EVENT instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_EVENT Deserialize(global::System.IO.Stream stream, GC_GUILD_TREASURE_EVENT instance)
        {
            while (true)
            {
                // End of stream is accepted only here, between fields, as the end of the message.
                int rawh = stream.ReadByte();
                if (rawh == -1)
                    break;
                
                // Keys 8, 16 and 24 are fields 1, 2 and 3 with varint wire type (field times 8
                // plus 0). Any other byte, including a known field with a different wire type,
                // falls to the default branch.
                switch (rawh)
                {
                    case 8:
                        // The 64-bit varint is narrowed to int. A negative value written by
                        // Serialize as a ten-byte varint comes back to the same int, because only
                        // the low 32 bits are kept.
                        instance.TableID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // If field 3 appears more than once, each occurrence overwrites the
                        // previous one.
                        instance.TreasureSeq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey decodes the full key, including multi-byte varint keys for field
                        // numbers too large for one byte.
                        SilentOrbit.ProtocolBuffers.Key keyh = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawh, stream);
                        switch (keyh.Field)
                        {
                            // Field 0 cannot occur in valid protocol buffers data, so it throws
                            // rather than being skipped.
                            case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                // Unrecognised fields are skipped by wire type and discarded, so
                                // they are not written back by Serialize.
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyh);
                                continue;
                        }
                }
            }
            
            return instance;
        }

        public static GC_GUILD_TREASURE_EVENT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_TREASURE_EVENT instance)
        {
            // Limit is the prefix value plus the position after the prefix. A prefix of 3 read at
            // position 10 ends at position 14.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching the limit exactly ends the message. Overshooting it means a field
                // crossed the declared boundary, and that throws.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int rawh = stream.ReadByte();
                // Inside a length-bounded body, running out of bytes before the limit is an error
                // rather than a normal end.
                if (rawh == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (rawh)
                {
                    case 8:
                        instance.TableID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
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

        public static GC_GUILD_TREASURE_EVENT DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_TREASURE_EVENT instance)
        {
            // Length 0 returns immediately. A negative length makes the limit lie behind the
            // position, so the first check throws.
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
                        instance.EventType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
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
        /// Writes only flagged fields, in order 1 to 3, each as one key byte and a varint. With no
        /// flags set, nothing is written.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_GUILD_TREASURE_EVENT instance)
        {
            if (instance.has_TableID)
            {
                stream.WriteByte(8);
                // The sign-extending cast makes every negative int ten bytes long on the wire,
                // while small non-negative values such as 5 take one byte.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
            }
            if (instance.has_EventType)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EventType);
            }
            if (instance.has_TreasureSeq)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.TreasureSeq);
            }
        }
        
        /// <summary>
        /// Encodes into a fresh MemoryStream and copies the bytes out before the using block
        /// disposes it.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_TREASURE_EVENT instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_TREASURE_EVENT instance)
        {
            // The body is encoded up front because the varint length prefix must be written before
            // it. A message with no fields set produces a single 0x00 byte.
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
    #endregion
    
    
}
