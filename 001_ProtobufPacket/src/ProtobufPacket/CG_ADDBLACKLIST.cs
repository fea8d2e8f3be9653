/*
 * Holds one optional nested _DBRelation, carried as protobuf field 6, and converts it to and from
 * the protobuf wire format. Each reader loops over key bytes, merges field 6 into the instance's
 * info and skips every other field. The readers differ only in where the message ends: at the end
 * of the stream, after a varint length prefix's worth of bytes, or after a length the caller
 * supplies. Serialize writes info behind its own length prefix, and SerializeToBytes and
 * SerializeLengthDelimited build on Serialize.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_ADDBLACKLIST
    {
        /// <summary>
        /// Set by the info setter and never cleared, so it records that info was assigned, even to
        /// null; Serialize tests info itself, not this flag.
        /// </summary>
        private bool m_isHave_info = false;
        private _DBRelation m_info = null;
        public CG_ADDBLACKLIST() {}

        /// <summary>
        /// Reads everything left in the stream as one message into a fresh instance.
        /// </summary>
        public static CG_ADDBLACKLIST Deserialize(global::System.IO.Stream stream)
        {
            CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ADDBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();    
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position into a fresh instance.
        /// </summary>
        public static CG_ADDBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();    
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ADDBLACKLIST Deserialize(byte[] buffer)
        {
            CG_ADDBLACKLIST instance = new CG_ADDBLACKLIST();    
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into an existing instance, so values already there and absent from the buffer are
        /// kept.
        /// </summary>
        public static CG_ADDBLACKLIST Deserialize(byte[] buffer, CG_ADDBLACKLIST instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ADDBLACKLIST Deserialize(global::System.IO.Stream stream, CG_ADDBLACKLIST instance)
        {
            // With no length of its own, only the end of the stream stops this loop, so any bytes
            // after the message are read as more fields.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key byte 50 is (6 << 3) | 2: field 6 with wire type 2, a nested message
                    // preceded by its length.
                    case 50:
                        // A second field 6 in the stream is merged into the existing info object
                        // instead of replacing it.
                        if (instance.info == null)
                            instance.info = _DBRelation.DeserializeLengthDelimited(stream);
                        else
                            _DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    default:
                        // Any other key, including field 6 with another wire type, is decoded from
                        // this first byte plus any further varint bytes, and its value is skipped.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        // Field number 0 is not valid in protobuf, so a zero here means the reader
                        // is out of step with the data.
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_ADDBLACKLIST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ADDBLACKLIST instance) 
        {
            // C# evaluates the left operand first, so Position is read after the prefix is
            // consumed; a prefix of 5 that ends at position 10 gives a limit of 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // Stopping exactly on the limit ends the message; being past it means the last
                // field ran over the declared boundary.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error, not a normal end.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 50:
                        if (instance.info == null)
                            instance.info = _DBRelation.DeserializeLengthDelimited(stream);
                        else
                            _DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_ADDBLACKLIST DeserializeLength(global::System.IO.Stream stream, int length, CG_ADDBLACKLIST instance) 
        {        
            // A length of 0 ends at once with nothing read; a negative length puts the limit
            // behind Position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 50:
                        if (instance.info == null)
                            instance.info = _DBRelation.DeserializeLengthDelimited(stream);
                        else
                            _DBRelation.DeserializeLengthDelimited(stream, instance.info);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field_id = key.Field;
                        if (field_id == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, CG_ADDBLACKLIST instance)
        {
            // A null info writes nothing, so such a message serializes to zero bytes.
            if (instance.info != null)
            {
                stream.WriteByte(50);
                // The nested message goes to a scratch stream first because its length must be
                // written before it.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _DBRelation.Serialize(ms, instance.info);
                    uint infoize = (uint) ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, infoize);
                    // GetBuffer returns the whole backing array, which can be longer than what was
                    // written, so only the first infoize bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)infoize);
                }
            }
        }
        public static byte[] SerializeToBytes(CG_ADDBLACKLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes actually written.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a varint byte count and then the message, the layout DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ADDBLACKLIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_info
        {
            get{ return m_isHave_info;}
        }
        public _DBRelation info
        {
            get{ return m_info;}
            set{m_info = value; m_isHave_info = true;}
        }
    }

}
