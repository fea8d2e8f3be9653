/*
 * Reads and writes a protocol buffers message with two varint int fields, field 1 id and field 2
 * status. Each is stored beside a presence flag that its property setter raises. The static
 * factories create an instance and pass it to one of three readers, which stop at the end of the
 * stream, at the bound of a varint length prefix, or at a length the caller gives. No reader
 * assigns defaults, so a field missing from the input keeps its flag false and Serialize leaves it
 * out. SerializeToBytes and SerializeLengthDelimited wrap Serialize, and the latter puts a varint
 * byte count in front.
 */
#pragma warning disable 1591, 0612, 3021

namespace ProtobufPacket
{
    #region Messages

    [global::System.Serializable]
    public class _RegressionAward
    {
        /// <summary>
        /// The flags become true on assignment and are never cleared, so the only way to unmark a
        /// field is to use a new instance.
        /// </summary>
        private bool m_isHave_id; private int m_id;
        private bool m_isHave_status; private int m_status;
        
    
        
        
        //Constructors

        /// <summary>
        /// Default contructor
        /// </summary>
        public _RegressionAward() { }



        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must contain this message and nothing
        /// after it.
        /// </summary>
        public static  _RegressionAward Deserialize(global::System.IO.Stream stream)
        {
            var instance = new _RegressionAward();
            _RegressionAward.Deserialize(stream, instance);
            return instance;
        }
        
        public static  _RegressionAward DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			_RegressionAward instance = new _RegressionAward();
            _RegressionAward.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static  _RegressionAward DeserializeLength(global::System.IO.Stream stream, int length)
        {
			_RegressionAward instance = new _RegressionAward();
            _RegressionAward.DeserializeLength(stream, length, instance);
            return instance;
        }
            
        /// <summary>
        /// An empty array gives an instance with both flags false and both values 0.
        /// </summary>
        public static _RegressionAward Deserialize(byte[] buffer)
        {
            var instance = new _RegressionAward();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reading into an existing instance changes only the fields present in the buffer; the
        /// others keep their values and flags.
        /// </summary>
        public static _RegressionAward Deserialize(byte[] buffer, _RegressionAward instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket._RegressionAward.Deserialize(ms, instance);
            return instance;
        }

        public static _RegressionAward Deserialize(global::System.IO.Stream stream, _RegressionAward instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    // Key 8 is field 1 and key 16 is field 2, both with wire type 0 (field number
                    // shifted left by 3, ORed with 0).
                    case 8:
                        // The 64-bit varint is cast to int, keeping the low 32 bits, so a negative
                        // value written as a ten-byte varint reads back unchanged.
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        // Other keys are finished by ReadKey and skipped by SkipKey according to
                        // wire type. A key with field number 0 means the stream is out of step and
                        // stops the read.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		public static _RegressionAward DeserializeLengthDelimited(global::System.IO.Stream stream, _RegressionAward instance)
        {
            // Example: a prefix byte 0x04 read at Position 0 leaves Position 1, so the limit is 5
            // and the fields must occupy bytes 1 through 4.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Data ending before the limit means the input was truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;



                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position past the limit means a varint ran beyond the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }

		public static _RegressionAward DeserializeLength(global::System.IO.Stream stream, int length, _RegressionAward instance)
        {
            // The caller supplies the byte count, and the stream must be seekable for Position to
            // work.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;



                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        
        /// <summary>
        /// Example: id 7 and status 1 give 0x08 0x07 0x10 0x01. A field never set is simply left
        /// out.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _RegressionAward instance)
        {
            if(instance.has_id)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
            }
            if(instance.has_status)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
            }
        }

        public static byte[] SerializeToBytes(_RegressionAward instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                ProtobufPacket._RegressionAward.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _RegressionAward instance)
        {
            // The body is built as an array first so that its length can be written as the varint
            // prefix ahead of it.
            byte[] buffer = ProtobufPacket._RegressionAward.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  
        
        //Fields

    
        /// <summary>
        /// 内部表格ID
        /// </summary>
        public bool has_id {
            get {
                return m_isHave_id;
            }
        }
        /// <summary>
        /// 内部表格ID
        /// </summary>
        public int id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id  = value;
                m_isHave_id = true;
            }
        }
        
    
        /// <summary>
        /// 状态所属位数类型：0未领取，1表示领取
        /// </summary>
        public bool has_status {
            get {
                return m_isHave_status;
            }
        }
        /// <summary>
        /// 状态所属位数类型：0未领取，1表示领取
        /// </summary>
        public int status
        {
            get
            {
                return m_status;
            }
            // Any assignment, 0 included, raises has_status so the field is serialized.
            set
            {
                m_status  = value;
                m_isHave_status = true;
            }
        }
        
    }
    #endregion
        
}
