/*
 * Carries a single boolean, IsReady, as field 1 of a protocol buffer message, along with encode
 * and decode helpers built on ProtocolParser. has_IsReady records whether the setter ran, but
 * Serialize does not consult it, so every encoded instance is the two bytes 08 00 or 08 01. The
 * Deserialize overloads either build a new instance or fill a given one. They then run one of
 * three read loops, which stop at end of stream, at a varint length prefix, or at a length the
 * caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_DRAWCARD_READY
    {
        public CG_DRAWCARD_READY()
        {
        }

        #region Properties

        /// <summary>
        /// Raised by the IsReady setter and exposed through has_IsReady. Nothing in this file reads
        /// it before writing.
        /// </summary>
        private bool m_isHave_IsReady;
        private bool m_IsReady;
        public bool has_IsReady { get { return m_isHave_IsReady; } }
        /// <summary>
        /// 是否准备抽卡
        /// </summary>
        public bool IsReady
        {
            get { return m_IsReady; }
            set
            {
                m_IsReady = value;
                m_isHave_IsReady = true;
            }
        }

        #endregion

        #region Static Serialize / Deserialize methods

        public static CG_DRAWCARD_READY Deserialize(Stream stream)
        {
            var instance = new CG_DRAWCARD_READY();
            // Consumes the stream to its end, so no other data may follow this message in the same
            // stream.
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_DRAWCARD_READY DeserializeLengthDelimited(Stream stream)
        {
            CG_DRAWCARD_READY instance = new CG_DRAWCARD_READY();
            CG_DRAWCARD_READY.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_DRAWCARD_READY DeserializeLength(Stream stream, int length)
        {
            CG_DRAWCARD_READY instance = new CG_DRAWCARD_READY();
            CG_DRAWCARD_READY.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_DRAWCARD_READY Deserialize(byte[] buffer)
        {
            var instance = new CG_DRAWCARD_READY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the supplied instance. If the buffer holds no key 8, the instance keeps its
        /// previous IsReady and presence bit.
        /// </summary>
        public static CG_DRAWCARD_READY Deserialize(byte[] buffer, CG_DRAWCARD_READY instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        /// <summary>
        /// Helper: used by auto generated Deserialize methods.
        /// </summary>
        public static CG_DRAWCARD_READY Deserialize(Stream stream, CG_DRAWCARD_READY instance)
        {
            while (true)
            {
                // -1 marks end of stream, which is the only normal exit from this loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    default:
                        // Any key other than 8 is decoded in full and its payload skipped, so
                        // messages carrying extra fields still parse.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field numbers start at 1, so a zero field means the bytes are
                        // misaligned.
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;


                    // Key 8 is field 1 as a varint. If key 8 appears twice, the later value
                    // overwrites the earlier one.
                    case 8:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;

                }
            }
            return instance;
        }

        public static CG_DRAWCARD_READY DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_READY instance)
        {
            // Reads the varint length prefix. limit is an absolute position, so the stream must
            // support Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // These ifs have no braces, so the else binds to the inner if. Stopping exactly at
                // limit ends the message, and going beyond it throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Running out of data before limit means the body was truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;


                    case 8:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;

                }
            }
            return instance;
        }

        public static CG_DRAWCARD_READY DeserializeLength(Stream stream, int length, CG_DRAWCARD_READY instance)
        {
            // The caller provides the length instead of a prefix, and with length 0 the loop exits
            // at once.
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
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;


                    case 8:
                        instance.IsReady = ProtocolParser.ReadBool(stream);
                        continue;

                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_DRAWCARD_READY instance)
        {
            // Written without checking has_IsReady, so an instance that was never set still sends
            // false as 08 00.
            stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.IsReady);
        }

        public static byte[] SerializeToBytes(CG_DRAWCARD_READY instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_DRAWCARD_READY.Serialize(ms, instance);
                // Serialize always writes two bytes here, so the array is always two bytes long.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_READY instance)
        {
            // The two-byte body gives the single-byte prefix 02, so a ready instance goes out as
            // 02 08 01.
            byte[] buffer = CG_DRAWCARD_READY.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
