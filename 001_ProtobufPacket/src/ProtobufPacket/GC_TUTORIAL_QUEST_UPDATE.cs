/*
 * Encodes and decodes a protobuf-style message with two fields: a nested _Quest in field 1, as a
 * length-prefixed block, and an integer point in field 2, as a varint. The three decode paths
 * share one key loop and differ only in where they stop. They merge into an instance and delegate
 * the nested block to _Quest.DeserializeLengthDelimited. Serialize writes fields in field-number
 * order and leaves out a field that is absent, so both fields are optional on the wire. The
 * byte-array and length-prefixed helpers are thin wrappers over Serialize.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_TUTORIAL_QUEST_UPDATE
    {
        public GC_TUTORIAL_QUEST_UPDATE()
        {
        }
        /// <summary>
        /// The quest setter sets this flag even when quest is assigned null. Serialize decides by
        /// testing quest for null and never reads has_quest.
        /// </summary>
        private bool m_isHave_quest;
        private _Quest m_quest;

        public bool has_quest
        {
            get { return m_isHave_quest; }
        }
        public _Quest quest
        {
            get { return m_quest; }
            set
            {
                m_quest = value;
                m_isHave_quest = true;
            }
        }
        /// <summary>
        /// Becomes true once point is assigned, and Serialize writes field 2 only when it is true.
        /// A point of 0 that was explicitly set is therefore still sent.
        /// </summary>
        private bool m_isHave_point;
        private int m_point;

        public bool has_point
        {
            get { return m_isHave_point; }
        }
        public int point
        {
            get { return m_point; }
            set
            {
                m_point = value;
                m_isHave_point = true;
            }
        }
        public static GC_TUTORIAL_QUEST_UPDATE Deserialize(global::System.IO.Stream stream)
        {
            GC_TUTORIAL_QUEST_UPDATE instance = new GC_TUTORIAL_QUEST_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_TUTORIAL_QUEST_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_TUTORIAL_QUEST_UPDATE instance = new GC_TUTORIAL_QUEST_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_TUTORIAL_QUEST_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_TUTORIAL_QUEST_UPDATE instance = new GC_TUTORIAL_QUEST_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_TUTORIAL_QUEST_UPDATE Deserialize(byte[] buffer)
        {
            GC_TUTORIAL_QUEST_UPDATE instance = new GC_TUTORIAL_QUEST_UPDATE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
        }
        /// <summary>
        /// Merges into the given instance. A quest already present is updated in place, and has
        /// flags never go back to false.
        /// </summary>
        public static GC_TUTORIAL_QUEST_UPDATE Deserialize(byte[] buffer, GC_TUTORIAL_QUEST_UPDATE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads keys until the end of the stream, so the message must fill the rest of it. Fields
        /// may arrive in any order, and a later occurrence wins or merges.
        /// </summary>
        public static GC_TUTORIAL_QUEST_UPDATE Deserialize(global::System.IO.Stream stream, GC_TUTORIAL_QUEST_UPDATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, which means a length-delimited value.
                    // The nested reader consumes its own prefix and body.
                    case 10:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    // Key 16 is field 2 with wire type 0 (2 << 3 | 0). The ulong is cut to its low
                    // 32 bits, so -5, written as ten varint bytes, decodes back to -5.
                    case 16:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        // Keys that are not single-byte 10 or 16 are finished by ReadKey. Field 0
                        // aborts, and any other unknown field is skipped by its wire type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            return instance;
        }
        public static GC_TUTORIAL_QUEST_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_TUTORIAL_QUEST_UPDATE instance)
        {
            // The limit is the position just after the varint prefix plus the prefix value. A
            // prefix of 0 gives an empty message and skips the loop.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 16:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            // Reading past the limit, for example when a nested quest block is longer than the
            // outer block, throws here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_TUTORIAL_QUEST_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_TUTORIAL_QUEST_UPDATE instance)
        {
            // Same loop as the prefixed version, with the byte count taken from the argument.
            // Position must be available on the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 16:
                        instance.point = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;          
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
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
        /// A new instance with nothing set serializes to zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_TUTORIAL_QUEST_UPDATE instance)
        {
			if (instance.quest != null)
			{
				stream.WriteByte(10);
				// The nested quest goes into a scratch stream so its byte length can be written as
				// the prefix before the body.
				using (var ms = new global::System.IO.MemoryStream())
				{
					_Quest.Serialize(ms, instance.quest);
					uint tsize = (uint)ms.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, tsize);
					// Only tsize bytes are copied, because GetBuffer may return an array longer
					// than the data written.
					stream.Write(ms.GetBuffer(), 0, (int)tsize);
				}
			}
			// Field 2 depends on the has flag, not on the value, so an unset point is omitted
			// while an explicit 0 is written.
			if(instance.has_point)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
			}
        }
        public static byte[] SerializeToBytes(GC_TUTORIAL_QUEST_UPDATE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes into an array first so the length prefix can be written before the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_TUTORIAL_QUEST_UPDATE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
