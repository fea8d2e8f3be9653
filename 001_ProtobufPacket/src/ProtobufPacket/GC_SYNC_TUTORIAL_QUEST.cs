/*
 * Encodes and decodes a protobuf-style message whose only field, field 1, is a nested
 * _TutorialQuest sent as a length-prefixed block. Each decode path loops over keys and hands field
 * 1 to _TutorialQuest.DeserializeLengthDelimited, which reads the nested length prefix itself.
 * Serialize requires data to be present. It encodes the nested message into a temporary stream
 * first, so that its length can be written before the bytes. SerializeToBytes and
 * SerializeLengthDelimited wrap Serialize the same way as the other message classes here.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_TUTORIAL_QUEST
    {
        public GC_SYNC_TUTORIAL_QUEST()
        {
        }
        /// <summary>
        /// Set true by any assignment to data, even an assignment of null. The decoders and
        /// Serialize test data for null rather than reading this flag.
        /// </summary>
        private bool m_isHave_data;
        private _TutorialQuest m_data;

        public bool has_data
        {
            get { return m_isHave_data; }
        }
        public _TutorialQuest data
        {
            get { return m_data; }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }
        public static GC_SYNC_TUTORIAL_QUEST Deserialize(global::System.IO.Stream stream)
        {
            GC_SYNC_TUTORIAL_QUEST instance = new GC_SYNC_TUTORIAL_QUEST();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_TUTORIAL_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SYNC_TUTORIAL_QUEST instance = new GC_SYNC_TUTORIAL_QUEST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_SYNC_TUTORIAL_QUEST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SYNC_TUTORIAL_QUEST instance = new GC_SYNC_TUTORIAL_QUEST();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_SYNC_TUTORIAL_QUEST Deserialize(byte[] buffer)
        {
            GC_SYNC_TUTORIAL_QUEST instance = new GC_SYNC_TUTORIAL_QUEST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
        }
        /// <summary>
        /// Merges into the given instance. An existing data object is filled in place instead of
        /// being replaced.
        /// </summary>
        public static GC_SYNC_TUTORIAL_QUEST Deserialize(byte[] buffer, GC_SYNC_TUTORIAL_QUEST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads until ReadByte returns -1, so the message must fill the rest of the stream. An
        /// empty stream leaves data null.
        /// </summary>
        public static GC_SYNC_TUTORIAL_QUEST Deserialize(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_QUEST instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2, which means a length-delimited value.
                    // When data already exists, the nested fields are merged into it. A second
                    // occurrence of field 1 therefore updates the same object rather than
                    // replacing it.
                    case 10:
                        if (instance.data == null)
                            instance.data = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.data);
                        continue;
                    default:
                        // Other keys, including multi-byte ones, are completed by ReadKey from the
                        // byte already read. Field 0 aborts, and unknown fields are skipped.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            return instance;
        }
        public static GC_SYNC_TUTORIAL_QUEST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_QUEST instance)
        {
            // The limit is the position after the varint prefix plus its value. The nested reads
            // inside the loop advance Position past their own length-prefixed blocks.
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
                        if (instance.data == null)
                            instance.data = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.data);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            // Rejects input where a nested block ran past the outer limit.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_SYNC_TUTORIAL_QUEST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_TUTORIAL_QUEST instance)
        {
            // The caller supplies the byte count instead of a prefix, and the stream must report
            // Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.data == null)
                            instance.data = _TutorialQuest.DeserializeLengthDelimited(stream);
                        else
                            _TutorialQuest.DeserializeLengthDelimited(stream, instance.data);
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
        /// Throws before writing any byte when data is null, so the stream is left untouched.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_QUEST instance)
        {
			if (instance.data == null)
                throw new global::System.ArgumentNullException("data", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is encoded into a scratch stream so its size is known before the
			// length prefix is written.
			using (var ms = new global::System.IO.MemoryStream())
			{
				_TutorialQuest.Serialize(ms, instance.data);
				uint tsize = (uint)ms.Length;
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, tsize);
				// GetBuffer returns the backing array, which can be longer than the data, so only
				// tsize bytes are copied.
				stream.Write(ms.GetBuffer(), 0, (int)tsize);
			}
        }
        public static byte[] SerializeToBytes(GC_SYNC_TUTORIAL_QUEST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes into an array first so the total length can be written ahead of the body.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_TUTORIAL_QUEST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
