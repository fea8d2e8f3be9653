/*
 * Holds four optional values, namely two ints, a bool and an int that defaults to -1, and reads
 * and writes them in protobuf wire format through the SilentOrbit ProtocolParser. Setters raise
 * per-field presence flags, and Serialize checks those flags and writes fields 1 to 4 in order as
 * varints. Three readers share one tag switch: one reads to the end of the stream, one reads a
 * varint length prefix first, and one takes the length from the caller. The two bounded readers
 * throw if a field crosses the end. Every reader presets userObjId to -1 before parsing, and a
 * field 4 value in the input overwrites it.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
    [System.Serializable]
    public class RoundBeginEvent
    {
        /// <summary>
        /// Like the other presence flags, this is raised by the setter, both on direct assignment
        /// and when a reader stores a decoded value.
        /// </summary>
        bool m_isHave_roundRoleID;
        public int roundRoleID
        {
            get{return this.m_roundRoleID;}
            set{this.m_roundRoleID = value;this.m_isHave_roundRoleID=true;}
        }
        int m_roundRoleID;
        public bool has_roundRoleID
        {
            get{return this.m_isHave_roundRoleID;}
        }
        bool m_isHave_isNeedPlayerInput;
        public bool isNeedPlayerInput
        {
            get{return this.m_isNeedPlayerInput;}
            set{this.m_isNeedPlayerInput = value;this.m_isHave_isNeedPlayerInput=true;}
        }
        bool m_isNeedPlayerInput;
        public bool has_isNeedPlayerInput
        {
            get{return this.m_isHave_isNeedPlayerInput;}
        }
        bool m_isHave_roundCount;
        public int roundCount
        {
            get{return this.m_roundCount;}
            set{this.m_roundCount = value;this.m_isHave_roundCount=true;}
        }
        int m_roundCount;
        public bool has_roundCount
        {
            get{return this.m_isHave_roundCount;}
        }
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
        public static RoundBeginEvent Deserialize(System.IO.Stream stream)
        {
            RoundBeginEvent instance = new RoundBeginEvent();Deserialize(stream, instance);return instance;
        }
        public static RoundBeginEvent DeserializeLengthDelimited(System.IO.Stream stream)
        {
            RoundBeginEvent instance = new RoundBeginEvent();DeserializeLengthDelimited(stream, instance);return instance;
        }
        public static RoundBeginEvent DeserializeLength(System.IO.Stream stream, int length)
        {
            RoundBeginEvent instance = new RoundBeginEvent();DeserializeLength(stream, length, instance);return instance;
        }
        public static RoundBeginEvent Deserialize(byte[] buffer)
        {
            RoundBeginEvent instance = new RoundBeginEvent();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance without a reset. Fields absent from the buffer keep their
        /// earlier values, except userObjId, which the reader sets back to -1.
        /// </summary>
        public static RoundBeginEvent Deserialize(byte[] buffer, RoundBeginEvent instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static RoundBeginEvent Deserialize(System.IO.Stream stream, RoundBeginEvent instance)
        {
            // Presets userObjId so that input without field 4 reads as -1 rather than 0. Because
            // this goes through the setter, has_userObjId is true after any read, and a later
            // Serialize writes field 4 even if the input lacked it, as tag 32 followed by the
            // ten-byte varint of -1.
            instance.userObjId = -1;
            while (true)
            {
                int num = stream.ReadByte();
                // End of stream ends the message. An empty stream still yields userObjId -1 with
                // has_userObjId true and the other three flags false.
                if (num == -1)
                    break;
                switch(num)
                {
                    // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type. Any other
                    // byte, including one of these fields sent with another wire type, goes to
                    // default.
                    case 8:
                        instance.roundRoleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Field 2 is a varint bool, decoded by ReadBool here and written back by
                        // WriteBool in Serialize.
                        instance.isNeedPlayerInput = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Unknown keys, including multi-byte ones, are decoded in full and their
                        // values skipped; a key with field 0 means the reader has lost alignment.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static RoundBeginEvent DeserializeLengthDelimited(System.IO.Stream stream, RoundBeginEvent instance)
        {
            // The preset runs before the length prefix is read, so userObjId on a caller-supplied
            // instance is -1 even if reading the prefix then fails.
            instance.userObjId = -1;
            // The prefix plus the current Position gives the absolute end. For example, a prefix
            // of 6 with Position 3 after it gives 9.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.roundRoleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isNeedPlayerInput = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A Position beyond the end means a field value overran the declared length.
            if(stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static RoundBeginEvent DeserializeLength(System.IO.Stream stream, int length, RoundBeginEvent instance)
        {
            instance.userObjId = -1;
            // The caller supplies the length, measured from the current Position; no prefix is
            // consumed, but the -1 preset still applies.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.roundRoleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.isNeedPlayerInput = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.roundCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Writes only flagged fields, in field-number order, as tag byte and varint. The int casts
        /// sign-extend, so roundCount 3 writes bytes 24 and 3, while userObjId -1 writes 32 and ten
        /// varint bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, RoundBeginEvent instance)
        {
            if (instance.has_roundRoleID)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundRoleID);
            }
            if (instance.has_isNeedPlayerInput)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isNeedPlayerInput);
            }
            if (instance.has_roundCount)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roundCount);
            }
            if (instance.has_userObjId)
            {
                stream.WriteByte((byte)32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
            }
        }
        /// <summary>
        /// Returns exactly the bytes written, via ToArray on a fresh MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(RoundBeginEvent instance)
        {
            using(var stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Writes the varint body length and then the body, which is the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, RoundBeginEvent instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
