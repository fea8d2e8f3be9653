/*
 * Reads and writes one protobuf message that carries a single optional int, field 1, using the
 * SilentOrbit ProtocolParser helpers. Every Deserialize overload ends in one of three loops: one
 * stops at end of stream, one reads a varint length prefix first, and one takes the length from
 * the caller. Presence is tracked by a flag that only the Id setter raises. Serialize writes the
 * field only when that flag is set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
  public class CG_REQ_PHOTOEFFECTUNLOCK
  {
      public CG_REQ_PHOTOEFFECTUNLOCK() {}
    
        /// <summary>
        /// Set only by the Id setter and never cleared. A fresh instance therefore serializes to
        /// zero bytes, while an Id explicitly set to 0 is still written.
        /// </summary>
        private bool m_isHave_Id = false;
        private int m_Id = default(int);

        /// <summary>
        /// Consumes the stream up to its end, so the stream must hold this message and nothing
        /// after it.
        /// </summary>
        public static CG_REQ_PHOTOEFFECTUNLOCK Deserialize(Stream stream)
        {
            CG_REQ_PHOTOEFFECTUNLOCK instance = new CG_REQ_PHOTOEFFECTUNLOCK();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_PHOTOEFFECTUNLOCK instance = new CG_REQ_PHOTOEFFECTUNLOCK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK DeserializeLength(Stream stream, int length)
        {
            CG_REQ_PHOTOEFFECTUNLOCK instance = new CG_REQ_PHOTOEFFECTUNLOCK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK Deserialize(byte[] buffer)
        {
            CG_REQ_PHOTOEFFECTUNLOCK instance = new CG_REQ_PHOTOEFFECTUNLOCK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: a field absent from the buffer keeps the value it
        /// already had.
        /// </summary>
        public static CG_REQ_PHOTOEFFECTUNLOCK Deserialize(byte[] buffer, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK Deserialize(Stream stream, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            while (true)
            {
                // Here a ReadByte result of -1 is the normal end of the message, not an error.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Byte 8 is the protobuf key for field 1 with varint wire type ((1 << 3) | 0),
                // which is read as a 64-bit varint and cast to int. Any other key is fully decoded
                // by ReadKey, including multi-byte keys, and its value is skipped.
                if (num != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Protobuf never uses field number 0, so a 0 here means the stream is corrupt
                    // or misaligned.
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.Id = (int) ProtocolParser.ReadUInt64(stream);
            }
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK DeserializeLengthDelimited(Stream stream, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            // The prefix counts only the bytes after itself, so the end is computed from the
            // position after the prefix. For example, with bytes 02 08 05, length 2 plus position
            // 1 gives end 3; tag 8 and varint 5 set Id to 5, and the loop stops at 3.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.Id = (int) ProtocolParser.ReadUInt64(stream);
            }
            // The loop exits once Position reaches the end, so a larger Position means the last
            // field ran past the declared boundary.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_REQ_PHOTOEFFECTUNLOCK DeserializeLength(Stream stream, int length, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            // Same loop as the length-delimited form, but the byte count comes from the caller
            // instead of a prefix in the stream.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 8)
                {
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.Id = (int) ProtocolParser.ReadUInt64(stream);
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            if (instance.has_Id)
            {
                stream.WriteByte(8);
                // Id 150 is written as 08 96 01. A negative Id is sign-extended to ulong and takes
                // ten varint bytes, and the int cast on reading restores it.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
            }
        }

        public static byte[] SerializeToBytes(CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_REQ_PHOTOEFFECTUNLOCK instance)
        {
            // Serialized to an array first because the length prefix must be written before the
            // body, and the size is unknown until then.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_Id
        {
            get { return m_isHave_Id; }
        }

        public int Id
        {
            get { return m_Id; }
            // Assigning any value, including 0, marks the field as present for Serialize.
            set
            {
                m_Id = value;
                m_isHave_Id = true;
            }
        }
    }
}
