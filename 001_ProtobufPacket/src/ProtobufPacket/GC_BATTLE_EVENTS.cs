/*
 * Holds one optional nested BattleMsg and converts it to and from the protocol buffers wire format
 * with the SilentOrbit ProtocolParser helpers. Each public Deserialize overload creates or takes
 * an instance and ends in one of three read loops. One reads until the stream ends, one reads a
 * varint length prefix first and stops after that many bytes, and one stops after a length the
 * caller gives. Serialize writes the message as field 1 with a length prefix, and SerializeToBytes
 * and SerializeLengthDelimited build on it. Reads merge into the instance they are given, so an
 * existing msg is passed to BattleMsg's reader rather than replaced.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_BATTLE_EVENTS
    {
        /// <summary>
        /// Set to true by the msg setter, including when null is assigned, and never cleared;
        /// Serialize checks msg for null rather than this flag.
        /// </summary>
        private bool m_isHave_msg;
        private BattleMsg m_msg = null;
        public static GC_BATTLE_EVENTS Deserialize(global::System.IO.Stream stream)
        {
            GC_BATTLE_EVENTS instance = new GC_BATTLE_EVENTS();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_BATTLE_EVENTS DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_BATTLE_EVENTS instance = new GC_BATTLE_EVENTS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position with no length prefix, which suits
        /// a caller that already knows the message size from its own framing.
        /// </summary>
        public static GC_BATTLE_EVENTS DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_BATTLE_EVENTS instance = new GC_BATTLE_EVENTS();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_BATTLE_EVENTS Deserialize(byte[] buffer)
        {
            GC_BATTLE_EVENTS instance = new GC_BATTLE_EVENTS();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_BATTLE_EVENTS Deserialize(byte[] buffer, GC_BATTLE_EVENTS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Treats everything up to the end of the stream as one message, so the stream must hold
        /// nothing after it; on a shared stream use the length-delimited or length-bounded form
        /// instead.
        /// </summary>
        public static GC_BATTLE_EVENTS Deserialize(global::System.IO.Stream stream, GC_BATTLE_EVENTS instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                // ReadByte returns -1 only at end of stream, which here is the normal end of the
                // message rather than an error.
                if (keyByte == -1)
                {
                    break;
                }
                    switch (keyByte)
                    {
                        // Key byte 10 is field 1 with wire type 2 ((1 << 3) | 2), the
                        // length-delimited form used for nested messages.
                        case 10:
                            // A repeated field-1 record reuses the existing msg object instead of
                            // replacing it, so later data is handed to BattleMsg's reader for that
                            // same object.
                            if (instance.msg == null)
                                instance.msg = BattleMsg.DeserializeLengthDelimited(stream);
                            else
                                BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                            continue;
                        default:
                            {
                                // Any other key, including keys longer than one byte, is decoded
                                // starting from the byte already read and then skipped by wire
                                // type, so unknown fields from a newer sender are tolerated.
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                // Field number 0 never appears in valid protobuf data, so seeing
                                // it means the reader has lost its place in the stream.
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }

        public static GC_BATTLE_EVENTS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_EVENTS instance)
        {
            // The prefix is a varint byte count and the limit becomes an absolute stream offset;
            // for example, with Position 5 and a one-byte prefix of 7, Position becomes 6 and
            // limit 13.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Uses stream.Position, so the stream must support reporting its position.
            limit += stream.Position;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit is the only normal exit; overshooting means a
                    // field ran across the message boundary.
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the limit is an error
                // because the prefix promised more data.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            if (instance.msg == null)
                                instance.msg = BattleMsg.DeserializeLengthDelimited(stream);
                            else
                                BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }

            
            return instance;
        }
        public static GC_BATTLE_EVENTS DeserializeLength(global::System.IO.Stream stream, int length, GC_BATTLE_EVENTS instance)
        {
            // The caller supplies the byte count directly, so no length prefix is read from the
            // stream.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 10:
                            if (instance.msg == null)
                                instance.msg = BattleMsg.DeserializeLengthDelimited(stream);
                            else
                                BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                            continue;
                        default:
                            {
                                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                                if (key.Field == 0)
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                    }
                
            }
            
            return instance;
        }

        public static void Serialize(global::System.IO.Stream stream, GC_BATTLE_EVENTS instance)
        {
            // A msg that was never set or was set to null writes nothing, so field 1 is absent
            // from the output.
            if (instance.msg != null)
            {
                stream.WriteByte(10);
                // The nested message is written into a scratch buffer first because its byte
                // length must be written as a varint before its contents.
                using(var msLocal = new global::System.IO.MemoryStream())
                {
                    BattleMsg.Serialize(msLocal, instance.msg);
                    uint length = (uint)msLocal.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the scratch stream's internal array without copying, and
                    // that array can be longer than the data, so only length bytes are written.
                    stream.Write(msLocal.GetBuffer(), 0, (int)length);
                }
                
            }
        }

        public static byte[] SerializeToBytes(GC_BATTLE_EVENTS instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
 
        /// <summary>
        /// Produces the same framing that DeserializeLengthDelimited reads: a varint byte count
        /// followed by the message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_BATTLE_EVENTS instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        public bool has_msg
        {
            get{ return m_isHave_msg; }
        }
        /// <summary>
        /// Any assignment, including the assignment made while deserializing, marks the field as
        /// present.
        /// </summary>
        public BattleMsg msg
        {
            get{ return m_msg; }
            set{
                m_msg = value;
                m_isHave_msg = true;
            }
        }

    }
}
