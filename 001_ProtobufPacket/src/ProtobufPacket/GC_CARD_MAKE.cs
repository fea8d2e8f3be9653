/*
 * Reads and writes a protocol buffer message with a nested _CARDPIECE in field 1 and a repeated
 * unsigned 64-bit list, MakeCardGuid, in field 2. The reading overloads reach Deserialize, which
 * runs to end of stream, or DeserializeLength, which stops at a byte limit. Both hand field 1 to
 * _CARDPIECE's length-delimited reader and append field 2 values to the list. Serialize requires
 * PieceInfo and writes it as a length-prefixed block ahead of the list elements.
 */
namespace ProtobufPacket 
{
    [global::System.Serializable]
    public class GC_CARD_MAKE
    {
        /// <summary>
        /// Turns true on any assignment to PieceInfo, including assignment by the readers, and is
        /// never reset.
        /// </summary>
        private bool m_isHave_PieceInfo;
        private _CARDPIECE m_PieceInfo;
        private bool m_isHave_MakeCardGuid;
        /// <summary>
        /// Starts empty, so a fresh instance carries no elements; the readers append to it.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_MakeCardGuid = new global::System.Collections.Generic.List<ulong>();

        public GC_CARD_MAKE() {}

        public static GC_CARD_MAKE Deserialize(global::System.IO.Stream stream)
        {
            GC_CARD_MAKE instance = new GC_CARD_MAKE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_CARD_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CARD_MAKE instance = new GC_CARD_MAKE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
        public static GC_CARD_MAKE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CARD_MAKE instance = new GC_CARD_MAKE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_CARD_MAKE Deserialize(byte[] buffer)
        {
            GC_CARD_MAKE instance = new GC_CARD_MAKE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
	
        public static GC_CARD_MAKE Deserialize(byte[] buffer, GC_CARD_MAKE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_MAKE Deserialize(global::System.IO.Stream stream, GC_CARD_MAKE instance)
        {
            // Recreates the list if a caller set it to null, which also sets has_MakeCardGuid.
            if(instance.MakeCardGuid == null)
                instance.MakeCardGuid = new global::System.Collections.Generic.List<ulong>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                return instance;
                switch(keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 times 8 plus 2), a length-prefixed
                    // nested message. Without a PieceInfo, one is created from the stream;
                    // otherwise the data is read into the existing object, so a repeated field 1
                    // merges into one object.
                    case 10:
                        if(instance.PieceInfo == null) 
                            instance.PieceInfo = _CARDPIECE.DeserializeLengthDelimited(stream);
                        else
                            _CARDPIECE.DeserializeLengthDelimited(stream, instance.PieceInfo);
                        continue;
                    // Key 16 is field 2 as a varint. Each occurrence appends one value in wire
                    // order, and existing entries stay.
                    case 16:
                        instance.MakeCardGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Other keys are decoded by ReadKey and skipped, including field 2 in
                    // length-delimited form (key 18). A field number of 0 is rejected, since
                    // protobuf field numbers start at 1.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        
        public static GC_CARD_MAKE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_MAKE instance)
        {
            if(instance.MakeCardGuid == null)
                instance.MakeCardGuid = new global::System.Collections.Generic.List<ulong>();
            long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }
		
        /// <summary>
        /// The nested read inside the loop consumes its own prefix and payload. The check after the
        /// loop catches a nested block that ended past this message's limit.
        /// </summary>
        public static GC_CARD_MAKE DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_MAKE instance)
        {
            if(instance.MakeCardGuid == null)
                instance.MakeCardGuid = new global::System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 10:
                        if(instance.PieceInfo == null) 
                            instance.PieceInfo = _CARDPIECE.DeserializeLengthDelimited(stream);
                        else
                            _CARDPIECE.DeserializeLengthDelimited(stream, instance.PieceInfo);
                        continue;
                    case 16:
                        instance.MakeCardGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Reading never requires field 1: a message without it leaves PieceInfo null, and
        /// serializing such an instance then throws.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_MAKE instance)
        {
            // The check runs before any byte is written, so a missing PieceInfo leaves the stream
            // unchanged.
            if(instance.PieceInfo == null)
                throw new global::System.ArgumentNullException("PieceInfo", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message goes to a scratch stream first because its byte length must
            // precede it. GetBuffer returns the internal array, which may be longer than the data,
            // so only PieceInfoLength bytes are copied. A 4-byte nested body gives 0A 04 followed
            // by those 4 bytes.
            using(var ms3 = new global::System.IO.MemoryStream())
            {
                _CARDPIECE.Serialize(ms3, instance.PieceInfo);
                uint PieceInfoLength = (uint)ms3.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PieceInfoLength);
                stream.Write(ms3.GetBuffer(), 0, (int)PieceInfoLength);
            }
            // A null list writes nothing. Each element is key 16 plus its varint, so [7] adds 10
            // 07.
            if(instance.MakeCardGuid != null)
            foreach (var MakeCardGuidElem in instance.MakeCardGuid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)MakeCardGuidElem);
            }
        }
        
        public static byte[] SerializeToBytes(GC_CARD_MAKE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the whole message so its byte count can be written as a varint prefix for
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_MAKE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            long length = (long)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_PieceInfo
        {
            get{ return m_isHave_PieceInfo; }
        }

        public _CARDPIECE PieceInfo
        {
            get{ return m_PieceInfo; }
            set
            {
                m_PieceInfo = value;
                m_isHave_PieceInfo = true;
            }
        }

        public bool has_MakeCardGuid
        {
            get{ return m_isHave_MakeCardGuid; }
        }

        public global::System.Collections.Generic.List<ulong> MakeCardGuid
        {
            get{ return m_MakeCardGuid; }
            set 
            {
                m_MakeCardGuid = value;
                m_isHave_MakeCardGuid = true;
            }
        }
        }
    
}
