/*
 * Reads and writes a protobuf message that has a single optional int field, field 1, through the
 * SilentOrbit ProtocolParser helpers. Each Deserialize overload leads to one of three read loops,
 * which differ only in where they stop: at the end of the stream, after a varint length prefix, or
 * after a length the caller gives. Each loop handles the one known key inline and passes any other
 * key to ProtocolParser to be skipped. Serialize writes the field only when its presence flag is
 * set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using SLua;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_CELEBRATION_FAMILY_AWARD
    {
        /// <summary>
        /// Presence flag for Id. The Id setter sets it and nothing here clears it, so once Id is
        /// assigned, even the value 0, it is written.
        /// </summary>
        private bool m_isHave_Id;
        private int m_Id;
        public CG_CELEBRATION_FAMILY_AWARD()
        {
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message and nothing after it.
        /// </summary>
        public static CG_CELEBRATION_FAMILY_AWARD Deserialize(Stream stream)
        {
            CG_CELEBRATION_FAMILY_AWARD instance = new CG_CELEBRATION_FAMILY_AWARD();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count first, in the form SerializeLengthDelimited writes.
        /// </summary>
        public static CG_CELEBRATION_FAMILY_AWARD DeserializeLengthDelimited(Stream stream)
        {
            CG_CELEBRATION_FAMILY_AWARD instance = new CG_CELEBRATION_FAMILY_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_CELEBRATION_FAMILY_AWARD DeserializeLength(Stream stream, int length)
        {
            CG_CELEBRATION_FAMILY_AWARD instance = new CG_CELEBRATION_FAMILY_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_CELEBRATION_FAMILY_AWARD Deserialize(byte[] buffer)
        {
            CG_CELEBRATION_FAMILY_AWARD instance = new CG_CELEBRATION_FAMILY_AWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the caller's instance in place, and a field absent from buffer keeps its previous
        /// value.
        /// </summary>
        public static CG_CELEBRATION_FAMILY_AWARD Deserialize(byte[] buffer, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// ReadByte returning -1 is the only normal exit, so an empty stream gives an instance with
        /// has_Id false.
        /// </summary>
        public static CG_CELEBRATION_FAMILY_AWARD Deserialize(Stream stream, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 8 is the protobuf key for field 1 with varint wire type: (1 << 3) | 0.
                if (keyByte == 8)
                {
                    // The cast keeps the low 32 bits, so -1, written as ulong
                    // 18446744073709551615, reads back as -1.
                    instance.Id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Any other key is decoded in full and its value skipped. Field number 0 is
                // invalid in protobuf, so it signals a misaligned stream.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_CELEBRATION_FAMILY_AWARD DeserializeLengthDelimited(Stream stream, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            // Converts the relative prefix into an absolute end position: a prefix of 2 read with
            // Position then at 5 gives limit 7.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                    // Stopping exactly at limit is success. Being past it means a value ran over
                    // the message boundary.
                    if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of bytes before limit is an error, not a
                // normal end.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.Id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_CELEBRATION_FAMILY_AWARD DeserializeLength(Stream stream, int length, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                    if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.Id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            if (instance.has_Id)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.Id));
            }
        }
        public static byte[] SerializeToBytes(CG_CELEBRATION_FAMILY_AWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The body is buffered first because its length must be written before it: Id = 5 gives
        /// body bytes 8 5 and output 2 8 5.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CELEBRATION_FAMILY_AWARD instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_Id
        {
            get
            {
                return m_isHave_Id;
            }
        }
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                this.m_Id = value;
                m_isHave_Id = true;
            }
        }
    }
}
