/*
 * Models a three-field protocol buffer message: a GET_TYPE enum, a 64-bit Guid and an int Effect,
 * each with a presence bit and encode and decode helpers on ProtocolParser. Reading dispatches on
 * key bytes 8, 16 and 24, which are fields 1 to 3, all varints, and skips anything else. The three
 * read loops differ only in their stop condition: end of stream, a varint length prefix, or a
 * given length. Writing emits fields in number order. Guid and Effect are written only when their
 * presence bit is set, but the enum field is always written.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_AUGUR_NEW_GET
    {
        public GC_AUGUR_NEW_GET()
        {
        }

        /// <summary>
        /// These values travel as the varint in field 1. Numbering starts at 1, so the enum's
        /// default value 0 names no member.
        /// </summary>
        public enum GET_TYPE
        {
            MainBuff = 1,//主线buff
            CommonBuff = 2,//万能Buff
            GuildBuff = 3,//公会Buff
        }

        /// <summary>
        /// Presence bit for the enum field. It is raised by the setter, but Serialize does not read
        /// it.
        /// </summary>
        private bool m_isHave_GetType;
        private GET_TYPE m_GetType;
        /// <summary>
        /// 返回内容的类型
        /// </summary>
        public bool has_GetType { get { return m_isHave_GetType; } }
        /// <summary>
        /// 返回内容的类型
        /// </summary>
        public GC_AUGUR_NEW_GET.GET_TYPE GetType
        {
            get { return m_GetType; }
            set
            {
                m_GetType = value;
                m_isHave_GetType = true;
            }
        }

        private bool m_isHave_Guid;
        /// <summary>
        /// Guid keeps the full unsigned 64-bit range, so it is read and written with no narrowing
        /// cast.
        /// </summary>
        private ulong m_Guid;
        /// <summary>
        /// 返回桑的Guid
        /// </summary>
        public bool has_Guid { get { return m_isHave_Guid; } }
        /// <summary>
        /// 返回桑的Guid
        /// </summary>
        public ulong Guid
        {
            get { return m_Guid; }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        /// <summary>
        /// Presence bit for Effect, raised only by its setter and checked by Serialize before key
        /// 24 is written.
        /// </summary>
        private bool m_isHave_Effect;
        private int m_Effect;
        /// <summary>
        /// 返回的buff
        /// </summary>
        public bool has_Effect { get { return m_isHave_Effect; } }
        /// <summary>
        /// 返回的buff
        /// </summary>
        public int Effect
        {
            get { return m_Effect; }
            set
            {
                m_Effect = value;
                m_isHave_Effect = true;
            }
        }
        #region Static Serialize / Deserialize methods
        public static GC_AUGUR_NEW_GET Deserialize(Stream stream)
        {
            var instance = new GC_AUGUR_NEW_GET();
            // Reads to the end of the stream, so the stream must hold only this message from its
            // current position.
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_AUGUR_NEW_GET DeserializeLengthDelimited(Stream stream)
        {
            GC_AUGUR_NEW_GET instance = new GC_AUGUR_NEW_GET();
            GC_AUGUR_NEW_GET.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_AUGUR_NEW_GET DeserializeLength(Stream stream, int length)
        {
            GC_AUGUR_NEW_GET instance = new GC_AUGUR_NEW_GET();
            GC_AUGUR_NEW_GET.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_AUGUR_NEW_GET Deserialize(byte[] buffer)
        {
            var instance = new GC_AUGUR_NEW_GET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance. Fields missing from the buffer keep their earlier
        /// values and presence bits.
        /// </summary>
        public static GC_AUGUR_NEW_GET Deserialize(byte[] buffer, GC_AUGUR_NEW_GET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        #endregion
        /// <summary>
        /// Helper: used by auto generated Deserialize methods.
        /// </summary>
        public static GC_AUGUR_NEW_GET Deserialize(Stream stream, GC_AUGUR_NEW_GET instance)
        {

            while (true)
            {
                // End of stream (-1) is the normal way out of this unbounded loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        // Unknown fields are decoded by ReadKey and skipped whole, so extra fields
                        // do not stop the parse.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Protocol buffer field numbers start at 1, so 0 signals misaligned input.
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // The varint is cast straight to GET_TYPE with no range check, so a value such
                    // as 7 is stored even though no member has it.
                    case 8:
                        instance.GetType = (GC_AUGUR_NEW_GET.GET_TYPE)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Read as a full ulong, so a Guid of 300 arrives as 10 AC 02.
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Narrowed from 64 bits to int, mirroring the ulong cast used when writing.
                    case 24:
                        instance.Effect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_AUGUR_NEW_GET DeserializeLengthDelimited(Stream stream, GC_AUGUR_NEW_GET instance)
        {
            // The varint prefix gives the body size. limit is an absolute position, which needs a
            // stream that supports Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Ending exactly on limit finishes the message, while a field that runs past it
                // makes Position exceed limit and throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Data that ends before limit is reported as truncated.
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;

                    case 8:
                        instance.GetType = (GC_AUGUR_NEW_GET.GET_TYPE)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Effect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static GC_AUGUR_NEW_GET DeserializeLength(Stream stream, int length, GC_AUGUR_NEW_GET instance)
        {
            // Same bounded loop, but the caller supplies the size. A length of 0 leaves the
            // instance untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;

                    case 8:
                        instance.GetType = (GC_AUGUR_NEW_GET.GET_TYPE)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Effect = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, GC_AUGUR_NEW_GET instance)
        {

            {
                // This block has no presence test, so field 1 is written even when GetType was
                // never set. A fresh instance therefore encodes as 08 00.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GetType);
            }
            // Guid is written only when set. For example, Guid 300 adds 10 AC 02.
            if (instance.has_Guid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.Guid);
            }
            // A negative Effect is sign-extended by the ulong cast, so it takes ten varint bytes.
            if (instance.has_Effect)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Effect);
            }
        }

        public static byte[] SerializeToBytes(GC_AUGUR_NEW_GET instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_AUGUR_NEW_GET.Serialize(ms, instance);
                // Field 1 is written unconditionally, so the array is never empty for this type.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_AUGUR_NEW_GET instance)
        {
            // The length prefix precedes the body. For MainBuff with Guid 300, the body 08 01 10
            // AC 02 is five bytes, so 05 is written first.
            byte[] buffer = GC_AUGUR_NEW_GET.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
