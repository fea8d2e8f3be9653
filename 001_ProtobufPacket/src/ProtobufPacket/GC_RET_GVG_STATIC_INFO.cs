/*
 * Holds one optional embedded guild record and converts it to and from the protocol-buffer wire
 * format using the SilentOrbit ProtocolParser helpers. The static Deserialize overloads either
 * create an instance or fill a given one. All of them end in one of three loops that differ only
 * in where reading stops: at the end of the stream, at a varint length prefix, or at a length the
 * caller supplies. Serialize writes the record as field 1 with its own length prefix, and
 * SerializeToBytes and SerializeLengthDelimited wrap that for byte arrays and framed output.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_RET_GVG_STATIC_INFO
    {
        /// <summary>
        /// Set to true by the mGuildStaticInfo setter and never cleared, so it records that a value
        /// was assigned at some point, even null.
        /// </summary>
        private bool _has_mGuildStaticInfo;
        private _DBGuildBattle_Guild _mGuildStaticInfo;
        
        public GC_RET_GVG_STATIC_INFO()
        {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message and
        /// nothing after it.
        /// </summary>
        public static GC_RET_GVG_STATIC_INFO Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_GVG_STATIC_INFO instance = new GC_RET_GVG_STATIC_INFO();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_GVG_STATIC_INFO DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_GVG_STATIC_INFO instance = new GC_RET_GVG_STATIC_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position; the caller has already consumed
        /// any length prefix.
        /// </summary>
        public static GC_RET_GVG_STATIC_INFO DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_GVG_STATIC_INFO instance = new GC_RET_GVG_STATIC_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_GVG_STATIC_INFO Deserialize(byte[] buffer)
        {
            GC_RET_GVG_STATIC_INFO instance = new GC_RET_GVG_STATIC_INFO();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance, merging into whatever it already holds rather than clearing it
        /// first.
        /// </summary>
        public static GC_RET_GVG_STATIC_INFO Deserialize(byte[] buffer, GC_RET_GVG_STATIC_INFO instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_RET_GVG_STATIC_INFO Deserialize(global::System.IO.Stream stream, GC_RET_GVG_STATIC_INFO instance)
        {
            while (true)
            {
                // ReadByte returning -1 is the only exit, because running out of data is the
                // normal end of an unframed message.
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                // Tag byte 10 is (field 1 << 3) | wire type 2, an embedded message with a length
                // prefix; comparing one byte works because tags for fields 1 to 15 fit in a single
                // varint byte.
                if (i == 10)
                {
                    // A repeated field 1 merges into the existing object instead of replacing it,
                    // which is the protobuf rule for embedded messages.
                    if (instance.mGuildStaticInfo == null)
                        instance.mGuildStaticInfo = _DBGuildBattle_Guild.DeserializeLengthDelimited(stream);
                    else
                        _DBGuildBattle_Guild.DeserializeLengthDelimited(stream, instance.mGuildStaticInfo);
                    continue;
                }
                // Any other byte is the first byte of a key; ReadKey finishes decoding it so the
                // value can be skipped according to its wire type.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                // Field 0 is not a valid protobuf field number, so seeing it means the reader has
                // lost its place in the data.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Unknown fields are skipped rather than rejected, so messages that carry extra
                // fields still decode.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_RET_GVG_STATIC_INFO DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_STATIC_INFO instance)
        {
            // The varint length prefix plus the current position gives the absolute offset where
            // this message ends, so the stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message; passing it means a nested read
                // consumed bytes beyond this frame.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Inside a framed message the data must not run out before limit, so end of stream
                // is an error here, unlike in the unframed reader.
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (i == 10)
                {
                    if (instance.mGuildStaticInfo == null)
                        instance.mGuildStaticInfo = _DBGuildBattle_Guild.DeserializeLengthDelimited(stream);
                    else
                        _DBGuildBattle_Guild.DeserializeLengthDelimited(stream, instance.mGuildStaticInfo);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_RET_GVG_STATIC_INFO DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_GVG_STATIC_INFO instance)
        {
            // Same bounded loop as the length-delimited reader, with the end offset taken from
            // length; a negative length puts limit behind the position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (i == 10)
                {
                    if (instance.mGuildStaticInfo == null)
                        instance.mGuildStaticInfo = _DBGuildBattle_Guild.DeserializeLengthDelimited(stream);
                    else
                        _DBGuildBattle_Guild.DeserializeLengthDelimited(stream, instance.mGuildStaticInfo);
                    continue;
                }
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_RET_GVG_STATIC_INFO instance)
        {
            // Only a null check decides whether field 1 is written; has_mGuildStaticInfo is not
            // consulted.
            if (instance.mGuildStaticInfo != null)
            {
                stream.WriteByte(10);
                // The nested record goes into a scratch buffer first because its byte count must
                // come before it: a 5-byte body is written as 10, 5, then the 5 bytes.
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    _DBGuildBattle_Guild.Serialize(ms, instance.mGuildStaticInfo);
                    uint size = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    ms.WriteTo(stream);
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_RET_GVG_STATIC_INFO instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_STATIC_INFO instance)
        {
            // Frames the whole message with a varint length, so a 3-byte body is written as 0x03
            // followed by the three bytes, which is what DeserializeLengthDelimited reads back.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        
        public bool has_mGuildStaticInfo
        {
            get { return this._has_mGuildStaticInfo; }
        }
        
        public _DBGuildBattle_Guild mGuildStaticInfo
        {
            get { return this._mGuildStaticInfo; }
            set { this._mGuildStaticInfo = value;
                this._has_mGuildStaticInfo = true;
            }
        }
    }
}
