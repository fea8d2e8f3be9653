/*
 * Reads and writes a protocol buffer message whose only field, field 1, is a nested _CARDPIECE
 * sent as a length-prefixed block. Deserialize reads until end of stream, and DeserializeLength
 * stops at a byte limit. Both pass each field 1 occurrence to _CARDPIECE's length-delimited
 * reader, and the other reading overloads create or wrap a stream and call one of them. Serialize
 * refuses an instance without PieceInfo and writes the nested bytes behind their length.
 */
namespace ProtobufPacket 
{
    [global::System.Serializable]
    public class GC_CARD_PIECE
    {
        /// <summary>
        /// Becomes true on any assignment to PieceInfo, including assignment by the readers, and is
        /// never reset.
        /// </summary>
        private bool m_isHave_PieceInfo;
        private _CARDPIECE m_PieceInfo;

        public GC_CARD_PIECE() {}

        public static GC_CARD_PIECE Deserialize(global::System.IO.Stream stream)
        {
            GC_CARD_PIECE instance = new GC_CARD_PIECE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_CARD_PIECE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_CARD_PIECE instance = new GC_CARD_PIECE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
        public static GC_CARD_PIECE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_CARD_PIECE instance = new GC_CARD_PIECE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_CARD_PIECE Deserialize(byte[] buffer)
        {
            GC_CARD_PIECE instance = new GC_CARD_PIECE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into the given instance, so an existing PieceInfo is filled in place rather than
        /// replaced.
        /// </summary>
        public static GC_CARD_PIECE Deserialize(byte[] buffer, GC_CARD_PIECE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// An empty stream returns the instance untouched, with PieceInfo still null if it was.
        /// Field 1 is enforced only when writing.
        /// </summary>
        public static GC_CARD_PIECE Deserialize(global::System.IO.Stream stream, GC_CARD_PIECE instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                return instance;
                switch(keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 times 8 plus 2). A null PieceInfo gets
                    // a newly read object; otherwise the data is read into the existing one, so
                    // repeats merge.
                    case 10:
                        if(instance.PieceInfo == null) 
                            instance.PieceInfo = _CARDPIECE.DeserializeLengthDelimited(stream);
                        else
                            _CARDPIECE.DeserializeLengthDelimited(stream, instance.PieceInfo);
                        continue;
                    // Unknown keys are decoded and their values skipped. Field number 0 is
                    // rejected because protobuf field numbers start at 1.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        
        public static GC_CARD_PIECE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_PIECE instance)
        {   
            long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }
		
        /// <summary>
        /// From position 0 with length 6, key 10, a prefix of 4 and a 4-byte nested body end
        /// exactly at 6. If the nested prefix claimed more, Position passes 6 and the check after
        /// the loop throws.
        /// </summary>
        public static GC_CARD_PIECE DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_PIECE instance)
        {            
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
        
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_PIECE instance)
        {
            // The check comes before any write, so a missing PieceInfo leaves the stream
            // unchanged.
            if(instance.PieceInfo == null)
                throw new global::System.ArgumentNullException("PieceInfo", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is serialized to a scratch stream so its length can be written
            // first. GetBuffer may include spare capacity, so only PieceInfoLength bytes are
            // copied.
            using(var ms3 = new global::System.IO.MemoryStream())
            {
                _CARDPIECE.Serialize(ms3, instance.PieceInfo);
                uint PieceInfoLength = (uint)ms3.Length;
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PieceInfoLength);
                stream.Write(ms3.GetBuffer(), 0, (int)PieceInfoLength);
            }
        }
        
        public static byte[] SerializeToBytes(GC_CARD_PIECE instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the message so its byte count can precede it as a varint, matching what
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_PIECE instance)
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
        }
    
}
