/*
 * Reads and writes a protobuf message with four fields: a RECHARGE_TYPE enum as field 1, a nested
 * _BUY_GOODS_RET message as field 2, a bool as field 3 and an int as field 4. Every Deserialize
 * overload ends in one of three loops: one stops at end of stream, one reads a varint length
 * prefix, and one uses a caller-supplied length. Each loop first resets rechargeType to
 * RECHARGE_LONGIN, then dispatches on the key byte in a switch. On output, field 1 is always
 * written, field 2 is written when non-null, and fields 3 and 4 are written only when their
 * presence flags are set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
  public class GC_RECHARGE
  {
      public GC_RECHARGE() {}

        /// <summary>
        /// Set by the rechargeType setter. Every deserialize path assigns rechargeType before
        /// reading, so after any decode this flag is true even if field 1 was absent.
        /// </summary>
        private bool m_isHave_rechargeType = false;

        private RECHARGE_TYPE m_rechargeType = default(RECHARGE_TYPE);
        /// <summary>
        /// Raised by the bugGoodsRet setter, but Serialize decides on field 2 by testing the
        /// reference for null.
        /// </summary>
        private bool m_isHave_bugGoodsRet = false;

        private _BUY_GOODS_RET m_bugGoodsRet = null;
        /// <summary>
        /// Serialize writes field 3 only when this is true, so an explicitly assigned false is
        /// still sent.
        /// </summary>
        private bool m_isHave_openForceBuyItemZoneId = false;

        private bool m_openForceBuyItemZoneId = default(bool);
        /// <summary>
        /// Controls whether field 4 is written; a fresh instance omits it.
        /// </summary>
        private bool m_isHave_forceBuyItemZoneId = false;

        private int m_forceBuyItemZoneId = default(int);

        /// <summary>
        /// Reads up to the end of the stream, so the stream must contain only this message.
        /// </summary>
        public static GC_RECHARGE Deserialize(Stream stream)
        {
            GC_RECHARGE instance = new GC_RECHARGE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_RECHARGE DeserializeLengthDelimited(Stream stream)
        {
            GC_RECHARGE instance = new GC_RECHARGE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_RECHARGE DeserializeLength(Stream stream, int length)
        {
            GC_RECHARGE instance = new GC_RECHARGE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RECHARGE Deserialize(byte[] buffer)
        {
            GC_RECHARGE instance = new GC_RECHARGE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance. rechargeType is reset first, while the other fields
        /// keep their old values unless the buffer carries them.
        /// </summary>
        public static GC_RECHARGE Deserialize(byte[] buffer, GC_RECHARGE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RECHARGE Deserialize(Stream stream, GC_RECHARGE instance)
        {
            // Gives field 1 its default before any bytes are read. An incoming value overwrites
            // it, and a message without field 1 ends up as RECHARGE_LONGIN rather than an earlier
            // value.
            instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Each case label is a complete single-byte protobuf key, computed as (field << 3)
                // | wire type. `continue` returns to the read loop after each field.
                switch (num)
                {
                    // 8 is field 1 as a varint. The 64-bit value is cast straight to the enum type
                    // without a range check.
                    case 8:
                        instance.rechargeType = (RECHARGE_TYPE) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is field 2, length-delimited ((2 << 3) | 2). A second occurrence is
                    // merged into the object already decoded rather than replacing it.
                    case 18:
                        if (instance.bugGoodsRet == null)
                        {
                            instance.bugGoodsRet = _BUY_GOODS_RET.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _BUY_GOODS_RET.DeserializeLengthDelimited(stream, instance.bugGoodsRet);
                        continue;
                    // 24 is field 3 as a varint, decoded as a bool by ReadBool.
                    case 24:
                        instance.openForceBuyItemZoneId = ProtocolParser.ReadBool(stream);
                        continue;
                    // 32 is field 4 as a varint, read as 64 bits and cast to int, which restores
                    // negatives that Serialize sign-extended.
                    case 32:
                        instance.forceBuyItemZoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key, including multi-byte ones, is decoded by ReadKey and its
                    // value skipped. Field number 0 is rejected as corrupt input.
                    default:
                        Key key = ProtocolParser.ReadKey((byte) num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_RECHARGE DeserializeLengthDelimited(Stream stream, GC_RECHARGE instance)
        {
            // Applied before the prefix is read, so the default holds even for a zero-length
            // message.
            instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
            // The prefix counts bytes after itself, so Position is added to get the absolute end.
            // For example, prefix 2 at offset 0 with body 08 01 ends at 3 with rechargeType cast
            // from 1.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside a bounded message, running out of bytes before the end is an error rather
                // than normal termination.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.rechargeType = (RECHARGE_TYPE) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.bugGoodsRet == null)
                        {
                            instance.bugGoodsRet = _BUY_GOODS_RET.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _BUY_GOODS_RET.DeserializeLengthDelimited(stream, instance.bugGoodsRet);
                        continue;
                    case 24:
                        instance.openForceBuyItemZoneId = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.forceBuyItemZoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A field whose data crossed the computed end leaves Position past it, and that is
            // reported here.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_RECHARGE DeserializeLength(Stream stream, int length, GC_RECHARGE instance)
        {
            instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
            // The caller's length is counted from the current Position, and no prefix is read.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.rechargeType = (RECHARGE_TYPE) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.bugGoodsRet == null)
                        {
                            instance.bugGoodsRet = _BUY_GOODS_RET.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        _BUY_GOODS_RET.DeserializeLengthDelimited(stream, instance.bugGoodsRet);
                        continue;
                    case 24:
                        instance.openForceBuyItemZoneId = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.forceBuyItemZoneId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_RECHARGE instance)
        {
            // Field 1 is written without checking has_rechargeType, so even a default instance
            // produces at least two bytes.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.rechargeType);
            // Encoded into a scratch stream so the varint length can precede the nested bytes.
            // GetBuffer is bounded by the measured length because it may expose unused capacity.
            if (instance.bugGoodsRet != null)
            {
                stream.WriteByte(18);
                using (var memoryStream = new MemoryStream())
                {
                    _BUY_GOODS_RET.Serialize(memoryStream, instance.bugGoodsRet);
                    var buffer = (uint) memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, buffer);
                    stream.Write(memoryStream.GetBuffer(), 0, (int) buffer);
                }
            }
            // Uses the presence flag, so false is written when it was explicitly assigned.
            if (instance.has_openForceBuyItemZoneId)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.openForceBuyItemZoneId);
            }
            if (instance.has_forceBuyItemZoneId)
            {
                stream.WriteByte(32);
                // A negative zone id is sign-extended to ulong, which makes a ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.forceBuyItemZoneId);
            }
        }

        public static byte[] SerializeToBytes(GC_RECHARGE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_RECHARGE instance)
        {
            // Built as an array first so the total length can be written before the body.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }


        public bool has_rechargeType
        {
            get { return m_isHave_rechargeType; }
        }
        public RECHARGE_TYPE rechargeType
        {
            get { return m_rechargeType; }
            // Any assignment marks field 1 as present; the deserialize paths rely on this when
            // they set the default.
            set
            {
                m_rechargeType = value;
                m_isHave_rechargeType = true;
            }
        }

        public bool has_bugGoodsRet
        {
            get { return m_isHave_bugGoodsRet; }
        }

        public _BUY_GOODS_RET bugGoodsRet
        {
            get { return m_bugGoodsRet; }
            // Marks presence even for null, although Serialize skips a null value.
            set
            {
                m_bugGoodsRet = value;
                m_isHave_bugGoodsRet = true;
            }
        }
        public bool has_openForceBuyItemZoneId
        {
            get { return m_isHave_openForceBuyItemZoneId; }
        }
        public bool openForceBuyItemZoneId
        {
            get { return m_openForceBuyItemZoneId; }
            // Any assignment, false included, makes Serialize emit field 3.
            set
            {
                m_openForceBuyItemZoneId = value;
                m_isHave_openForceBuyItemZoneId = true;
            }
        }
        public bool has_forceBuyItemZoneId
        {
            get { return m_isHave_forceBuyItemZoneId; }
        }
        public int forceBuyItemZoneId
        {
            get { return m_forceBuyItemZoneId; }
            // Any assignment, 0 included, makes Serialize emit field 4.
            set
            {
                m_forceBuyItemZoneId = value;
                m_isHave_forceBuyItemZoneId = true;
            }
        }
    }
}
