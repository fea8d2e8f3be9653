/*
 * Reads and writes a protocol buffers message with an embedded _DBReCallQuest message as field 1
 * and a varint questCount as field 2. The embedded message always travels with a length prefix.
 * The readers pass it to _DBReCallQuest.DeserializeLengthDelimited, and Serialize encodes it into
 * a scratch stream first to learn its size. All three readers set questCount to 0 before parsing,
 * so has_questCount is true after any read. Serialize decides field 1 by a null check on
 * QuestsData, not by has_QuestsData, and field 2 by has_questCount.
 */
#pragma warning disable 1591, 0612, 3021

namespace ProtobufPacket
{
    #region Messages

    [global::System.Serializable]
    public class GC_SYNC_RECALL_QUEST
    {
        /// <summary>
        /// has_QuestsData turns true on any assignment, including null. For Serialize, a null
        /// reference is what marks the embedded message as absent.
        /// </summary>
        private bool m_isHave_QuestsData; private global::ProtobufPacket._DBReCallQuest m_QuestsData;
        private bool m_isHave_questCount; private int m_questCount;
        
    
        
        
        //Constructors

        public GC_SYNC_RECALL_QUEST() { }



        /// <summary>
        /// Consumes the stream to its end, so bytes after this message would be parsed as further
        /// fields.
        /// </summary>
        public static  GC_SYNC_RECALL_QUEST Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GC_SYNC_RECALL_QUEST();
            GC_SYNC_RECALL_QUEST.Deserialize(stream, instance);
            return instance;
        }
        
        public static  GC_SYNC_RECALL_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
			GC_SYNC_RECALL_QUEST instance = new GC_SYNC_RECALL_QUEST();
            GC_SYNC_RECALL_QUEST.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static  GC_SYNC_RECALL_QUEST DeserializeLength(global::System.IO.Stream stream, int length)
        {
			GC_SYNC_RECALL_QUEST instance = new GC_SYNC_RECALL_QUEST();
            GC_SYNC_RECALL_QUEST.DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_SYNC_RECALL_QUEST Deserialize(byte[] buffer)
        {
            var instance = new GC_SYNC_RECALL_QUEST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reading into an existing instance keeps its QuestsData object and merges newly read
        /// embedded fields into it.
        /// </summary>
        public static GC_SYNC_RECALL_QUEST Deserialize(byte[] buffer, GC_SYNC_RECALL_QUEST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.GC_SYNC_RECALL_QUEST.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_RECALL_QUEST Deserialize(global::System.IO.Stream stream, GC_SYNC_RECALL_QUEST instance)
        {
			// Assigning through the setter marks questCount present, so a missing field 2 reads
			// back as 0 and is written again by Serialize.
			instance.questCount = (int)0;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    // Key 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2.
                    case 10:
                        // A second occurrence of field 1, or a reused instance, merges into the
                        // existing object instead of replacing it.
                        if(instance.QuestsData == null)
                            instance.QuestsData = global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream, instance.QuestsData);
                        continue;
                    case 16:
                        // The 64-bit varint is cast to int, keeping only its low 32 bits.
                        instance.questCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    default:
                        // Keys not matched above are decoded by ReadKey from their first byte, and
                        // their values are skipped by SkipKey according to wire type.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		public static GC_SYNC_RECALL_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_RECALL_QUEST instance)
        {
			instance.questCount = (int)0;
            // Example: prefix 0x05 read from Position 0 leaves Position 1, so the limit is 6. The
            // embedded message's own prefix and body must also end by byte 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 10:
                        if(instance.QuestsData == null)
                            instance.QuestsData = global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream, instance.QuestsData);
                        continue;
                    case 16:
                        instance.questCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;



                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // If the embedded message or a varint overran the limit, Position ends past it and the
            // read fails here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }

		public static GC_SYNC_RECALL_QUEST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_RECALL_QUEST instance)
        {
			instance.questCount = (int)0;
            // The caller gives the length. The stream must be seekable, since the bound is tracked
            // through Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 10:
                        if(instance.QuestsData == null)
                            instance.QuestsData = global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._DBReCallQuest.DeserializeLengthDelimited(stream, instance.QuestsData);
                        continue;
                    case 16:
                        instance.questCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_RECALL_QUEST instance)
        {
            // A null QuestsData is skipped even when has_QuestsData is true.
            if(instance.QuestsData != null)
            {
                stream.WriteByte((byte)10);
                // The embedded message is written to a scratch stream first because its byte count
                // must come before its body.
                using(var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket._DBReCallQuest.Serialize(ms, instance.QuestsData);
                    uint msLen = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer returns the stream's underlying array, which may be longer than
                    // the data written, so only msLen bytes are copied. Example: a 3-byte embedded
                    // body is written as 0x0A 0x03 followed by those 3 bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
            // Example: questCount 2 is written as 0x10 0x02.
            if(instance.has_questCount)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questCount);
            }
        }

        public static byte[] SerializeToBytes(GC_SYNC_RECALL_QUEST instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                ProtobufPacket.GC_SYNC_RECALL_QUEST.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_RECALL_QUEST instance)
        {
            // The outer prefix counts both fields, including the embedded message's own length
            // prefix.
            byte[] buffer = ProtobufPacket.GC_SYNC_RECALL_QUEST.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
  
        
        //Fields

    
        /// <summary>
        /// 任务数据
        /// </summary>
        public bool has_QuestsData {
            get {
                return m_isHave_QuestsData;
            }
        }
        /// <summary>
        /// 任务数据
        /// </summary>
        public global::ProtobufPacket._DBReCallQuest QuestsData
        {
            get
            {
                return m_QuestsData;
            }
            set
            {
                m_QuestsData  = value;
                m_isHave_QuestsData = true;
            }
        }
        
    
        /// <summary>
        /// 前一小时已完成任务数, 前端显示的已完成数目
        /// </summary>
        public bool has_questCount {
            get {
                return m_isHave_questCount;
            }
        }
        /// <summary>
        /// 前一小时已完成任务数, 前端显示的已完成数目
        /// </summary>
        public int questCount
        {
            get
            {
                return m_questCount;
            }
            set
            {
                m_questCount  = value;
                m_isHave_questCount = true;
            }
        }
        
    }
    #endregion
        
}
