/*
 * Reads and writes a protocol buffers message with one varint field, field 1 TaskId, stored in an
 * int beside a presence flag. The static factories create an instance and pass it to one of three
 * readers, which stop at the end of the stream, at a bound set by a varint length prefix, or at a
 * length the caller gives. No reader assigns a default before parsing. So has_TaskId stays false
 * unless field 1 is read or TaskId is set, and in that case Serialize writes nothing.
 * SerializeToBytes and SerializeLengthDelimited are built on Serialize.
 */
#pragma warning disable 1591, 0612, 3021

namespace ProtobufPacket
{
    #region Messages

    [global::System.Serializable]
    public class CG_SUGARCRUISE_TASK
    {
        /// <summary>
        /// The flag records whether TaskId was ever assigned, and it alone decides whether
        /// Serialize emits the field.
        /// </summary>
        private bool m_isHave_TaskId; private int m_TaskId;
        
    
        
        
        //Constructors

        public CG_SUGARCRUISE_TASK() { }



        /// <summary>
        /// Reads until ReadByte returns -1, so the whole rest of the stream is taken as this
        /// message.
        /// </summary>
        public static  CG_SUGARCRUISE_TASK Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CG_SUGARCRUISE_TASK();
            CG_SUGARCRUISE_TASK.Deserialize(stream, instance);
            return instance;
        }
        
        public static  CG_SUGARCRUISE_TASK DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			CG_SUGARCRUISE_TASK instance = new CG_SUGARCRUISE_TASK();
            CG_SUGARCRUISE_TASK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static  CG_SUGARCRUISE_TASK DeserializeLength(global::System.IO.Stream stream, int length)
        {
			CG_SUGARCRUISE_TASK instance = new CG_SUGARCRUISE_TASK();
            CG_SUGARCRUISE_TASK.DeserializeLength(stream, length, instance);
            return instance;
        }
            
        /// <summary>
        /// An empty array gives an instance with has_TaskId false and TaskId 0.
        /// </summary>
        public static CG_SUGARCRUISE_TASK Deserialize(byte[] buffer)
        {
            var instance = new CG_SUGARCRUISE_TASK();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reading into an existing instance overwrites TaskId only if field 1 appears; otherwise
        /// the old value and flag remain.
        /// </summary>
        public static CG_SUGARCRUISE_TASK Deserialize(byte[] buffer, CG_SUGARCRUISE_TASK instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.CG_SUGARCRUISE_TASK.Deserialize(ms, instance);
            return instance;
        }

        public static CG_SUGARCRUISE_TASK Deserialize(global::System.IO.Stream stream, CG_SUGARCRUISE_TASK instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    // Key byte 8 is field 1 (1 shifted left by 3) with wire type 0, a varint.
                    case 8:
                        // Casting the 64-bit varint to int keeps the low 32 bits. That restores a
                        // negative TaskId, which Serialize wrote as a ten-byte varint.
                        instance.TaskId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        // Every other key, including multi-byte ones, is decoded by ReadKey and
                        // skipped by wire type with SkipKey, so unknown fields are ignored. Field
                        // 0 is rejected as a sign of a corrupt stream.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		public static CG_SUGARCRUISE_TASK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SUGARCRUISE_TASK instance)
        {
            // The prefix counts only the bytes after itself, so it is added to Position once the
            // prefix is read. Example: prefix 2 read from Position 0 leaves Position 1, giving
            // limit 3.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of data before the limit means the message was truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.TaskId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;



                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position beyond the limit means the last field ran past the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }

		public static CG_SUGARCRUISE_TASK DeserializeLength(global::System.IO.Stream stream, int length, CG_SUGARCRUISE_TASK instance)
        {
            // The caller supplies the length. Position must be readable, so the stream has to be
            // seekable.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.TaskId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// With TaskId 5 set this writes 0x08 0x05. If TaskId was never set, it writes zero bytes,
        /// which is a valid empty message.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_SUGARCRUISE_TASK instance)
        {
            if(instance.has_TaskId)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskId);
            }
        }

        public static byte[] SerializeToBytes(CG_SUGARCRUISE_TASK instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                ProtobufPacket.CG_SUGARCRUISE_TASK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SUGARCRUISE_TASK instance)
        {
            // Serializing to an array first gives the body length needed for the varint prefix in
            // front of it.
            byte[] buffer = ProtobufPacket.CG_SUGARCRUISE_TASK.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  
        
        //Fields

    
        /// <summary>
        /// 任务表id
        /// </summary>
        public bool has_TaskId {
            get {
                return m_isHave_TaskId;
            }
        }
        /// <summary>
        /// 任务表id
        /// </summary>
        public int TaskId
        {
            get
            {
                return m_TaskId;
            }
            // Assigning any value, 0 included, raises the flag so the field is serialized.
            set
            {
                m_TaskId  = value;
                m_isHave_TaskId = true;
            }
        }
        
    }
    #endregion
        
}
