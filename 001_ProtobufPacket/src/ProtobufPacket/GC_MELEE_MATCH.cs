/*
 * Carries one bool, Success, as protocol buffer field 1 and converts it with SilentOrbit's
 * ProtocolParser. Public overloads create or reuse an instance and pass it to a reader that ends
 * at end of stream, at the end of a varint length prefix, or after a caller-given length. Each
 * reader assigns field 1 through the setter and skips other fields. Serialize always writes the
 * field, so a round trip marks has_Success true.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class GC_MELEE_MATCH
    {
        /// <summary>
        /// Set whenever Success is assigned, including an assignment of false. Serialize does not
        /// check it.
        /// </summary>
        private bool m_isHave_Success;
        public bool has_Success
        {
            get
            {
                return m_isHave_Success;
            }
        }

        /// <summary>
        /// Defaults to false, which cannot be told apart from a received false without has_Success.
        /// </summary>
        private bool m_Success;
        public bool Success
        {
            get
            {
                return m_Success;
            }
            set
            {
                m_Success = value;
                m_isHave_Success = true;
            }
        }
        public GC_MELEE_MATCH() { }

        ///<summary>
        ///Deserialize object
        ///</summary>
        public static GC_MELEE_MATCH Deserialize(Stream stream)
        {
            GC_MELEE_MATCH instance = new GC_MELEE_MATCH();
            Deserialize(stream, instance);
            return instance;
        }
        public static GC_MELEE_MATCH DeserializeLengthDelimited(Stream stream)
        {
            GC_MELEE_MATCH instance = new GC_MELEE_MATCH();
            GC_MELEE_MATCH.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_MELEE_MATCH DeserializeLength(Stream stream, int length)
        {
            GC_MELEE_MATCH instance = new GC_MELEE_MATCH();
            GC_MELEE_MATCH.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_MELEE_MATCH Deserialize(byte[] buffer)
        {
            GC_MELEE_MATCH instance = new GC_MELEE_MATCH();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static GC_MELEE_MATCH Deserialize(byte[] buffer, GC_MELEE_MATCH instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes the whole stream. An empty stream returns an instance whose Success and
        /// has_Success are both false.
        /// </summary>
        public static GC_MELEE_MATCH Deserialize(Stream stream, GC_MELEE_MATCH instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // Key 8 is field 1 as a varint. If the field repeats, the last value read
                    // wins, and the setter marks has_Success even when false is read.
                    case 8: instance.Success = ProtocolParser.ReadBool(stream); continue;
                }
            }
            return instance;
        }

        public static GC_MELEE_MATCH DeserializeLengthDelimited(Stream stream, GC_MELEE_MATCH instance)
        {
            // With bytes 02 08 01 starting at position 0, the prefix moves the position to 1 and
            // the limit is 3.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.Success = ProtocolParser.ReadBool(stream); continue;
                }
            }
            return instance;
        }

        public static GC_MELEE_MATCH DeserializeLength(Stream stream, int length, GC_MELEE_MATCH instance)
        {
            // A length of 0 returns at once, and a negative length throws on the first check.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.Success = ProtocolParser.ReadBool(stream); continue;
                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_MELEE_MATCH instance)
        {
            // Protocol buffer bools are varints 0 or 1, so Success true yields 08 01 and an unset
            // object yields 08 00.
            stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.Success);
        }
        public static byte[] SerializeToBytes(GC_MELEE_MATCH instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_MELEE_MATCH instance)
        {
            // The two-byte body gets a prefix of 02, giving 02 08 01 for true.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
