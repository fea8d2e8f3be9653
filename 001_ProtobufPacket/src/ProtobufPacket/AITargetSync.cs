/*
 * Holds three optional int values and converts them to and from protobuf wire format with the
 * SilentOrbit ProtocolParser helpers. Each property setter also raises a matching presence flag,
 * and Serialize writes only the flagged fields, as varints under field numbers 1, 2 and 3. The
 * byte-array and stream overloads all lead into three readers that share one tag switch. One reads
 * to the end of the stream, one first reads a varint length prefix, and one takes the length from
 * the caller; the last two throw if a field runs past the end they computed. SyncBattleState reads
 * its list entries of this type through DeserializeLengthDelimited.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
    [System.Serializable]
    public class AITargetSync
    {
        /// <summary>
        /// Presence flag for userObjId. Only the setter sets it and nothing clears it, and
        /// Serialize reads it to decide whether field 1 is written, so an explicitly assigned 0 is
        /// still sent.
        /// </summary>
        bool m_isHave_userObjId;
        public int userObjId
        {
            get{return this.m_userObjId;}
            set{this.m_userObjId = value;this.m_isHave_userObjId=true;}
        }
        int m_userObjId;
        public bool has_userObjId
        {
            get{return this.m_isHave_userObjId;}
        }
        bool m_isHave_aiOurPriorityTarget;
        public int aiOurPriorityTarget
        {
            get{return this.m_aiOurPriorityTarget;}
            set{this.m_aiOurPriorityTarget = value;this.m_isHave_aiOurPriorityTarget=true;}
        }
        int m_aiOurPriorityTarget;
        public bool has_aiOurPriorityTarget
        {
            get{return this.m_isHave_aiOurPriorityTarget;}
        }
        bool m_isHave_aiPriorityTarget;
        public int aiPriorityTarget
        {
            get{return this.m_aiPriorityTarget;}
            set{this.m_aiPriorityTarget = value;this.m_isHave_aiPriorityTarget=true;}
        }
        int m_aiPriorityTarget;
        public bool has_aiPriorityTarget
        {
            get{return this.m_isHave_aiPriorityTarget;}
        }
        public static AITargetSync Deserialize(System.IO.Stream stream)
        {
            AITargetSync instance = new AITargetSync();Deserialize(stream, instance);return instance;
        }
        public static AITargetSync DeserializeLengthDelimited(System.IO.Stream stream)
        {
            AITargetSync instance = new AITargetSync();DeserializeLengthDelimited(stream, instance);return instance;
        }
        public static AITargetSync DeserializeLength(System.IO.Stream stream, int length)
        {
            AITargetSync instance = new AITargetSync();DeserializeLength(stream, length, instance);return instance;
        }
        public static AITargetSync Deserialize(byte[] buffer)
        {
            AITargetSync instance = new AITargetSync();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills a caller-supplied instance without resetting it first, so any field the buffer
        /// lacks keeps its previous value and flag.
        /// </summary>
        public static AITargetSync Deserialize(byte[] buffer, AITargetSync instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the whole remaining stream is one message, and an
        /// empty stream yields an instance with every has_ flag false. Tag bytes are matched whole:
        /// 8, 16 and 24 are fields 1, 2 and 3 with varint wire type (field &lt;&lt; 3 | 0).
        /// </summary>
        public static AITargetSync Deserialize(System.IO.Stream stream, AITargetSync instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch(num)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits. A negative value round-trips: -1 is written as 0xFFFFFFFFFFFFFFFF
                        // and comes back as -1.
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.aiOurPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.aiPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other byte is decoded as a full key and its value skipped. This includes
                    // multi-byte keys for field numbers above 15 and a known field sent with a
                    // different wire type, so unknown fields are ignored rather than rejected.
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        // Field 0 never occurs in valid protobuf, so reading it means the reader
                        // is misaligned or the input is corrupt.
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static AITargetSync DeserializeLengthDelimited(System.IO.Stream stream, AITargetSync instance)
        {
            // The prefix becomes an absolute end position. For example, a prefix of 4 read with
            // Position left at 10 gives 14, and fields are read until Position reaches 14.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int num = stream.ReadByte();
                // Inside a bounded message, running out of bytes is an error, unlike in the
                // unbounded reader above.
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.aiOurPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.aiPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A field whose value crossed the end leaves Position beyond it, meaning the prefix
            // and the content disagree.
            if(stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static AITargetSync DeserializeLength(System.IO.Stream stream, int length, AITargetSync instance)
        {
            // Same as the prefixed reader, except that the caller gives the length, measured from
            // the current Position, and no prefix is consumed.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.aiOurPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.aiPriorityTarget = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes flagged fields in field-number order, each as a one-byte tag and a varint. The
        /// int-to-ulong cast sign-extends, so 5 writes bytes 8 and 5, while -1 writes 8 followed by
        /// ten varint bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, AITargetSync instance)
        {
            if (instance.has_userObjId)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
            }
            if (instance.has_aiOurPriorityTarget)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.aiOurPriorityTarget);
            }
            if (instance.has_aiPriorityTarget)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.aiPriorityTarget);
            }
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream; ToArray returns exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(AITargetSync instance)
        {
            using(var stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Builds the whole body first, because its length must precede it, then writes the varint
        /// length and the body, which is the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, AITargetSync instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
