/*
 * Encodes and decodes a protobuf-style message with a single integer in field 1, written as a
 * varint through the SilentOrbit ProtocolParser helpers. There are three ways to read it: a stream
 * or byte array read to its end, a stream with a varint length prefix, or a stream with a byte
 * count the caller supplies. The overloads without an instance argument create one and pass it to
 * the matching overload that fills a given instance. SerializeLengthDelimited writes the form that
 * DeserializeLengthDelimited reads.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_REQ_TUTORIAL_QUEST_AWARD
    {
        public CG_REQ_TUTORIAL_QUEST_AWARD()
        {
        }
        /// <summary>
        /// The questid setter sets this flag, including when a decoder assigns the value, and
        /// nothing clears it. A new instance therefore reports false with questid 0.
        /// </summary>
        private bool m_isHave_questid;
        private int m_questid;

        public bool has_questid
        {
            get { return m_isHave_questid; }
        }
        public int questid
        {
            get { return m_questid; }
            set
            {
                m_questid = value;
                m_isHave_questid = true;
            }
        }
        public static CG_REQ_TUTORIAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream)
        {
            CG_REQ_TUTORIAL_QUEST_AWARD instance = new CG_REQ_TUTORIAL_QUEST_AWARD();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_REQ_TUTORIAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_REQ_TUTORIAL_QUEST_AWARD instance = new CG_REQ_TUTORIAL_QUEST_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_REQ_TUTORIAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_REQ_TUTORIAL_QUEST_AWARD instance = new CG_REQ_TUTORIAL_QUEST_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_REQ_TUTORIAL_QUEST_AWARD Deserialize(byte[] buffer)
        {
            CG_REQ_TUTORIAL_QUEST_AWARD instance = new CG_REQ_TUTORIAL_QUEST_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
			return instance;
        }
        /// <summary>
        /// Merges into the given instance. Fields absent from the buffer keep their earlier values,
        /// and any has flag already true stays true.
        /// </summary>
        public static CG_REQ_TUTORIAL_QUEST_AWARD Deserialize(byte[] buffer, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads keys until ReadByte returns -1, so the message must fill the rest of the stream.
        /// An empty stream leaves the instance unchanged, and a repeated field 1 overwrites the
        /// earlier value.
        /// </summary>
        public static CG_REQ_TUTORIAL_QUEST_AWARD Deserialize(global::System.IO.Stream stream, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (1 << 3 | 0). The cast keeps the low 32
                    // bits, so the ten-byte varint written for -1 reads as ulong.MaxValue and
                    // casts back to -1.
                    case 8:
                        instance.questid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte, including the start of a multi-byte key, goes to
                        // ReadKey so it can finish the key. Field number 0 never appears in valid
                        // data and aborts the read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            return instance;
        }
        public static CG_REQ_TUTORIAL_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            // The prefix counts only the bytes after itself, so the end is measured from the
            // position after reading it. For example, a prefix of 2 read at position 0 leaves the
            // stream at 1 and gives a limit of 3. The stream must support Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.questid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            

            
            // A value that runs past the limit leaves Position beyond it, and that is rejected
            // here instead of returning the message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static CG_REQ_TUTORIAL_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            // Works like DeserializeLengthDelimited, but the byte count comes from the caller, so
            // no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.questid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Writes field 1 regardless of has_questid, so an instance never given a questid goes out
        /// as 0. A decoder then reports has_questid true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questid);
        }
        public static byte[] SerializeToBytes(CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is built in its own buffer first, because its length must be written before it.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_TUTORIAL_QUEST_AWARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
