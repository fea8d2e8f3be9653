/*
 * Encodes and decodes a message carrying one optional integer, awardState, as protocol buffer
 * field 1, relying on SilentOrbit's ProtocolParser for varints and keys. The convenience overloads
 * wrap byte arrays in a MemoryStream or create a fresh instance, and then defer to one of three
 * loops. Those loops read until end of stream, until a length read from a varint prefix is used
 * up, or until a caller-given length is used up. On the write side, the field is emitted only if
 * its presence flag is set, and SerializeLengthDelimited adds the length prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CLOUDSUMMON_AWARD
    {
        /// <summary>
        /// Turned on by the awardState setter, including during deserialization, and never turned
        /// off. This flag alone decides whether Serialize writes the field.
        /// </summary>
        private bool m_isHave_awardState;
        private int m_awardState;
        public GC_CLOUDSUMMON_AWARD() { }

        public static GC_CLOUDSUMMON_AWARD Deserialize(Stream stream)
        {
            var instance = new GC_CLOUDSUMMON_AWARD();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD DeserializeLengthDelimited(Stream stream)
        {
            var instance = new GC_CLOUDSUMMON_AWARD();
            GC_CLOUDSUMMON_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD DeserializeLength(Stream stream, int length)
        {
            var instance = new GC_CLOUDSUMMON_AWARD();
            GC_CLOUDSUMMON_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD Deserialize(byte[] buffer)
        {
            var instance = new GC_CLOUDSUMMON_AWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance rather than a new one. Values it already held survive unless
        /// the buffer contains field 1.
        /// </summary>
        public static GC_CLOUDSUMMON_AWARD Deserialize(byte[] buffer, GC_CLOUDSUMMON_AWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD Deserialize(Stream stream, GC_CLOUDSUMMON_AWARD instance)
        {
            // A missing field is not an error. Reading an empty stream returns the instance
            // untouched.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is (field 1 << 3) | varint wire type 0. Example: bytes 08 AC 02 decode
                    // to 300, because 0xAC contributes 44 and 0x02 contributes 2 × 128.
                    case 8:
                        instance.awardState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys other than 8 are read in full by ReadKey and skipped by SkipKey. A
                        // decoded field number of 0 cannot occur in valid data and aborts the
                        // read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD DeserializeLengthDelimited(Stream stream, GC_CLOUDSUMMON_AWARD instance)
        {
            // The prefix is the body's byte count, so adding the current position gives the
            // absolute end. For example, prefix 3 read at offset 10 leaves the position at 11 and
            // sets pos to 14.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (stream.Position < pos)
            {
                int keyByte = stream.ReadByte();
                // Here end of stream is an error, because the prefix promised more bytes than the
                // stream holds.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.awardState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Reached when the last field ran beyond the declared end. The exception stops a
            // misaligned read from passing for success.
            if (stream.Position != pos)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_CLOUDSUMMON_AWARD DeserializeLength(Stream stream, int length, GC_CLOUDSUMMON_AWARD instance)
        {
            // The caller must already know the body size. Nothing is read to find it.
            long limit = stream.Position + (long)length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.awardState = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_CLOUDSUMMON_AWARD instance)
        {
            // Example: awardState = 300 produces 08 AC 02. With the flag unset, nothing is written
            // at all.
            if (instance.has_awardState)
            {
                stream.WriteByte((byte)8);
                // A negative int becomes a sign-extended ulong here, which the (int) casts in the
                // readers undo.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.awardState);
            }
            
        }

        public static byte[] SerializeToBytes(GC_CLOUDSUMMON_AWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_CLOUDSUMMON_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_CLOUDSUMMON_AWARD instance)
        {
            // Serializing to a byte array first gives the exact body length needed for the prefix.
            byte[] data = GC_CLOUDSUMMON_AWARD.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        public bool has_awardState
        {
            get{ return m_isHave_awardState;}
        }
        public int awardState {
            get{ return m_awardState;}
            set{ m_awardState = value; m_isHave_awardState = true;}
        }
    }
	
}
