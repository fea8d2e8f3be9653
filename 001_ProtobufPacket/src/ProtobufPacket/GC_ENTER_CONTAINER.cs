/*
 * Holds seven numbered fields of a protocol buffer message and converts them to and from the
 * protobuf wire format through the SilentOrbit ProtocolParser helpers. Each field has a private
 * value and a presence flag, which its property setter raises and a has_ getter exposes. The three
 * stream readers differ only in where they stop: at the end of the stream, at the end of a varint
 * length prefix, or after a length the caller gives. The byte-array overloads and the overloads
 * that create a fresh instance all pass through these readers. Serialize writes fields 1 to 3
 * every time and fields 4 to 7 only when flagged, and the length-delimited writer buffers the body
 * first so its size can come before it.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_ENTER_CONTAINER
    {
        /// <summary>
        /// Presence flags start false and only the matching setter turns one on. Nothing here turns
        /// a flag back off, so once a field is set, including by the reset steps in the readers, it
        /// stays marked as present.
        /// </summary>
        private bool m_isHave_containerinstcount = false;
        private int m_containerinstcount;
        private bool m_isHave_curcontainerinst = false;
        private int m_curcontainerinst;
        private bool m_isHave_containerplayercount = false;
        private int m_containerplayercount;
        private bool m_isHave_isInBattle = false;
        private bool m_isInBattle;
        private bool m_isHave_containerType = false;
        private int m_containerType;
        private bool m_isHave_sceneid = false;
        private int m_sceneid;
        private bool m_isHave_isInYard = false;
        private bool m_isInYard;
        public GC_ENTER_CONTAINER()
        {
        }
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message and
        /// nothing after it.
        /// </summary>
        public static GC_ENTER_CONTAINER Deserialize(global::System.IO.Stream stream)
        {
            GC_ENTER_CONTAINER instance = new GC_ENTER_CONTAINER();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a body preceded by a varint byte count and leaves the stream just past that body,
        /// so more data can follow.
        /// </summary>
        public static GC_ENTER_CONTAINER DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_ENTER_CONTAINER instance = new GC_ENTER_CONTAINER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position. The stream must support Position.
        /// </summary>
        public static GC_ENTER_CONTAINER DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_ENTER_CONTAINER instance = new GC_ENTER_CONTAINER();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so every byte of it is treated as one message.
        /// </summary>
        public static GC_ENTER_CONTAINER Deserialize(byte[] buffer)
        {
            GC_ENTER_CONTAINER instance = new GC_ENTER_CONTAINER();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills the given instance instead of a new one. Fields missing from the buffer keep the
        /// values the instance already held, except the two that the stream reader resets first.
        /// </summary>
        public static GC_ENTER_CONTAINER Deserialize(byte[] buffer, GC_ENTER_CONTAINER instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads one key byte at a time and dispatches on it until ReadByte returns -1. For this
        /// overload, -1 is the normal end of input. An empty stream yields an instance with only
        /// the two defaults below applied.
        /// </summary>
        public static GC_ENTER_CONTAINER Deserialize(global::System.IO.Stream stream, GC_ENTER_CONTAINER instance)
        {
            // These defaults go through the setters. As a result, has_sceneid and has_isInYard are
            // true after every read, even when the stream lacked fields 6 and 7, and a later
            // Serialize writes both of them.
            instance.sceneid = (int)-1;
            instance.isInYard = (bool)false;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Each case is a one-byte key equal to field number times 8 plus wire type 0
                    // (varint): 8 is field 1, 16 is field 2, and so on up to 56 for field 7. A
                    // field sent with another wire type has a different key byte and falls to the
                    // default branch.
                    case 8:
                        // The 64-bit varint is narrowed to int, keeping its low 32 bits. So a
                        // negative int written as ten bytes FF FF FF FF FF FF FF FF FF 01 decodes
                        // to ulong.MaxValue and narrows back to -1.
                        instance.containerinstcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curcontainerinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.containerplayercount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.containerType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.sceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.isInYard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        // For any other key, ReadKey decodes the full key starting from the byte
                        // already consumed. SkipKey then discards the value according to its wire
                        // type, so fields this class does not handle are passed over.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 never occurs in valid protobuf, so reaching it means the
                        // reader is out of step with the data. It throws rather than skipping
                        // bytes it cannot trust.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Uses the same field handling as the unbounded reader, but stops exactly at the end of
        /// the byte count given by the varint prefix.
        /// </summary>
        public static GC_ENTER_CONTAINER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ENTER_CONTAINER instance)
        {
            instance.sceneid = (int)-1;
            instance.isInYard = (bool)false;
            // The prefix is read before Position is sampled, so the limit counts from the first
            // body byte.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // For example, with the stream at position 10 and prefix byte 06, Position is 11 after
            // the prefix, limit becomes 17, and bytes 11 through 16 are read.
            limit += stream.Position;
            while (true)
            {
                // A Position beyond the limit means the last value ran past the declared length,
                // and this is reported as an error.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the stream is shorter than its length
                // prefix claims.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.containerinstcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curcontainerinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.containerplayercount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.containerType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.sceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.isInYard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Works like the length-delimited reader, but for when the byte count was already read
        /// elsewhere. A length of 0 stops the loop at once, with only the two defaults applied.
        /// </summary>
        public static GC_ENTER_CONTAINER DeserializeLength(global::System.IO.Stream stream, int length, GC_ENTER_CONTAINER instance)
        {
            instance.sceneid = (int)-1;
            instance.isInYard = (bool)false;
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.containerinstcount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.curcontainerinst = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.containerplayercount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.isInBattle = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.containerType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.sceneid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.isInYard = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// A new instance still produces 08 00 10 00 18 00, because fields 1 to 3 are written
        /// without checking their flags.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_ENTER_CONTAINER instance)
        {
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.containerinstcount);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.curcontainerinst);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.containerplayercount);
            if (instance.has_isInBattle)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInBattle);
            }
            if (instance.has_containerType)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.containerType);
            }
            if (instance.has_sceneid)
            {
                stream.WriteByte(48);
                // A negative int is sign-extended by the cast to ulong. So after a read that
                // lacked field 6, sceneid is -1 and this writes 0x30 followed by nine FF bytes and
                // 01.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sceneid);
            }
            if (instance.has_isInYard)
            {
                stream.WriteByte(56);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInYard);
            }
        }
        
        /// <summary>
        /// Buffers the message in memory and returns a copy of the written bytes. The MemoryStream
        /// is disposed on exit.
        /// </summary>
        public static byte[] SerializeToBytes(GC_ENTER_CONTAINER instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The varint length must come before the body, so the body is serialized first to learn
        /// its size. For example, a 6-byte body goes out as 06 followed by those 6 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_ENTER_CONTAINER instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        /// <summary>
        /// Each has_ property reports whether the matching setter has ever run on this instance,
        /// whether called by user code or by a reader.
        /// </summary>
        public bool has_containerinstcount
        {
            get{ return m_isHave_containerinstcount;}
        }
        public int containerinstcount
        {
            get{ return m_containerinstcount;}
            set{m_containerinstcount = value;m_isHave_containerinstcount=true;}
        }
        
        public bool has_curcontainerinst
        {
            get{ return m_isHave_curcontainerinst;}
        }
        public int curcontainerinst
        {
            get{ return m_curcontainerinst;}
            set{m_curcontainerinst = value;m_isHave_curcontainerinst=true;}
        }
        
        public bool has_containerplayercount
        {
            get{ return m_isHave_containerplayercount;}
        }
        public int containerplayercount
        {
            get{ return m_containerplayercount;}
            set{m_containerplayercount = value;m_isHave_containerplayercount=true;}
        }
        
        public bool has_isInBattle
        {
            get{ return m_isHave_isInBattle;}
        }
        public bool isInBattle
        {
            get{ return m_isInBattle;}
            set{m_isInBattle = value;m_isHave_isInBattle=true;}
        }
        
        public bool has_containerType
        {
            get{ return m_isHave_containerType;}
        }
        public int containerType
        {
            get{ return m_containerType;}
            set{m_containerType = value;m_isHave_containerType=true;}
        }
        
        public bool has_sceneid
        {
            get{ return m_isHave_sceneid;}
        }
        public int sceneid
        {
            get{ return m_sceneid;}
            set{m_sceneid = value;m_isHave_sceneid=true;}
        }
        
        public bool has_isInYard
        {
            get{ return m_isHave_isInYard;}
        }
        public bool isInYard
        {
            get{ return m_isInYard;}
            set{m_isInYard = value;m_isHave_isInYard=true;}
        }
    }
}
