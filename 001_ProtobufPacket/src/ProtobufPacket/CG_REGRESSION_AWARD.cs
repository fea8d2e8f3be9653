/*
 * Reads and writes a protocol buffers message with three varint fields: field 1 is AwardType,
 * field 2 is Parameter and field 3 is Guid. The static factories create an instance and pass it to
 * one of three readers, which differ only in where they stop: at the end of the stream, at a bound
 * set by a varint length prefix, or at a length the caller gives. All three readers first set
 * AwardType to 0 and Parameter to -1, so missing fields keep those values. Each setter raises a
 * matching has_ flag, and Serialize writes only flagged fields, so those read defaults are written
 * again on re-serialization.
 */
#pragma warning disable 1591, 0612, 3021

namespace ProtobufPacket
{
    #region Messages

    [global::System.Serializable]
    public class CG_REGRESSION_AWARD
    {
        /// <summary>
        /// Each value sits beside a presence flag. The flag turns true on any assignment through
        /// the property setter, and nothing in this class clears it.
        /// </summary>
        private bool m_isHave_AwardType; private int m_AwardType;
        private bool m_isHave_Parameter; private int m_Parameter;
        private bool m_isHave_Guid; private ulong m_Guid;
        
    
        
        
        //Constructors

        public CG_REGRESSION_AWARD() { }



        /// <summary>
        /// Reads until ReadByte reports end of data, so the stream must hold this message alone.
        /// Any bytes after it would be parsed as more fields of this message.
        /// </summary>
        public static  CG_REGRESSION_AWARD Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CG_REGRESSION_AWARD();
            CG_REGRESSION_AWARD.Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count in front of the body, as written by
        /// SerializeLengthDelimited. The stream must expose Position.
        /// </summary>
        public static  CG_REGRESSION_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			CG_REGRESSION_AWARD instance = new CG_REGRESSION_AWARD();
            CG_REGRESSION_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position. The stream must be seekable
        /// because the bound is tracked through Position.
        /// </summary>
        public static  CG_REGRESSION_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
			CG_REGRESSION_AWARD instance = new CG_REGRESSION_AWARD();
            CG_REGRESSION_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
            
        /// <summary>
        /// An empty array yields an instance that holds only the defaults the reader assigns.
        /// </summary>
        public static CG_REGRESSION_AWARD Deserialize(byte[] buffer)
        {
            var instance = new CG_REGRESSION_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance, so one object can be reused. Guid keeps its earlier value
        /// if the buffer lacks field 3.
        /// </summary>
        public static CG_REGRESSION_AWARD Deserialize(byte[] buffer, CG_REGRESSION_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.CG_REGRESSION_AWARD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// A key byte is the field number shifted left three bits, ORed with the wire type. So 8 is
        /// field 1, 16 is field 2 and 24 is field 3, all with wire type 0 (varint).
        /// </summary>
        public static CG_REGRESSION_AWARD Deserialize(global::System.IO.Stream stream, CG_REGRESSION_AWARD instance)
        {
			// These go through the setters, so has_AwardType and has_Parameter are true after any
			// read, even when the stream carries neither field. Guid is not reset here.
			instance.AwardType = (int)0;
			instance.Parameter = (int)-1;
            while (true)
            {
                // A -1 here means the stream ended cleanly between two fields.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. So -1, which Serialize writes as 0xFFFFFFFFFFFFFFFF in ten bytes,
                        // reads back as -1.
                        instance.AwardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Parameter = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        // Keys with another wire type, with a field number above 15, or longer
                        // than one byte land here. ReadKey finishes decoding the key from its
                        // first byte, and SkipKey consumes the value so the field is passed over.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is never valid in protocol buffers, so seeing it means
                        // the stream is misaligned or corrupt.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		public static CG_REGRESSION_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REGRESSION_AWARD instance)
        {
			instance.AwardType = (int)0;
			instance.Parameter = (int)-1;
            // The prefix counts the bytes that follow it. Example: prefix byte 0x06 read at
            // position 0 leaves Position at 1, so limit becomes 7 and the loop consumes bytes 1
            // through 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit means the input was cut short.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.AwardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Parameter = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;



                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that runs across the limit leaves Position past it. This check turns that
            // into an error instead of a misread message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }

		public static CG_REGRESSION_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_REGRESSION_AWARD instance)
        {
			instance.AwardType = (int)0;
			instance.Parameter = (int)-1;
            // No prefix is read here; e.g. a length of 4 at Position 10 gives a limit of 14.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.AwardType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Parameter = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Writes fields in order, each as a key byte then a varint. Example: AwardType 3 alone
        /// gives 0x08 0x03. Parameter -1 is cast to ulong and becomes a ten-byte varint.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REGRESSION_AWARD instance)
        {
            if(instance.has_AwardType)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardType);
            }
            if(instance.has_Parameter)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Parameter);
            }
            if(instance.has_Guid)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
            }
        }

        /// <summary>
        /// Producing a byte array lets SerializeLengthDelimited know the body size before it writes
        /// the prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CG_REGRESSION_AWARD instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                ProtobufPacket.CG_REGRESSION_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is a varint of the body's byte count, the format DeserializeLengthDelimited
        /// reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REGRESSION_AWARD instance)
        {
            byte[] buffer = ProtobufPacket.CG_REGRESSION_AWARD.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  
        #region Nested types
        /// <summary>
        /// AwardType is a plain int and does not use this type. The value 0, QUEST, is also what
        /// the readers assign when field 1 is absent.
        /// </summary>
        public enum REGRESSION_AWARD_TYPE
        {
            
            QUEST = 0,
            QUESTCOUNT = 1,
            RECALL_ONCE = 2,
            RECALL_PROCESS = 3,
            DAYILYSIGN = 4
        }

        #endregion
        
        //Fields

    
        /// <summary>
        /// 领取奖励类型
        /// </summary>
        public bool has_AwardType {
            get {
                return m_isHave_AwardType;
            }
        }
        /// <summary>
        /// 领取奖励类型
        /// </summary>
        public int AwardType
        {
            get
            {
                return m_AwardType;
            }
            // Any assignment, 0 included, marks the field present so that Serialize writes it.
            set
            {
                m_AwardType  = value;
                m_isHave_AwardType = true;
            }
        }
        
    
        /// <summary>
        /// 领取奖励参数：如果是任务就是任务ID，重新召集则是当前天数，其他则不需要
        /// </summary>
        public bool has_Parameter {
            get {
                return m_isHave_Parameter;
            }
        }
        /// <summary>
        /// 领取奖励参数：如果是任务就是任务ID，重新召集则是当前天数，其他则不需要
        /// </summary>
        public int Parameter
        {
            get
            {
                return m_Parameter;
            }
            // The readers assign -1 through this setter, so has_Parameter cannot be false after a
            // read.
            set
            {
                m_Parameter  = value;
                m_isHave_Parameter = true;
            }
        }
        
    
        /// <summary>
        /// 领取的奖励如果依赖于某条数据则传guid，不然传0
        /// </summary>
        public bool has_Guid {
            get {
                return m_isHave_Guid;
            }
        }
        /// <summary>
        /// 领取的奖励如果依赖于某条数据则传guid，不然传0
        /// </summary>
        public ulong Guid
        {
            get
            {
                return m_Guid;
            }
            // Guid is the only field the readers give no default, so has_Guid stays false until
            // field 3 is read or the property is assigned.
            set
            {
                m_Guid  = value;
                m_isHave_Guid = true;
            }
        }
        
    }
    #endregion
        
}
