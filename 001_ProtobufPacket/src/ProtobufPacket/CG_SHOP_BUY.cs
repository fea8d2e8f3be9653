/*
 * Holds the five optional fields of a shop purchase request and converts them to and from the
 * protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Each field pairs a
 * value with a presence flag that its setter raises. Serialize writes a field only when its flag
 * is set, except shopType, which it always writes. All the Deserialize overloads end up in three
 * loops that differ only in where the message ends: at end of stream, at a leading varint length,
 * or at a length the caller gives. Each loop first resets shopType to SHOP_TYPE_COMMON, so that
 * field counts as present after any read.
 */
namespace ProtobufPacket
{
    using scg = global::System.Collections.Generic;

    [global::System.SerializableAttribute()]
    public class CG_SHOP_BUY
    {
        /// <summary>
        /// Each m_isHave_ flag starts false and only the matching property setter raises it;
        /// nothing here lowers it again, so once a field is assigned, Serialize keeps emitting it.
        /// </summary>
        private bool m_isHave_shopType = false;
        private SHOP_TYPE m_shopType;
        private bool m_isHave_commodityId = false;
        private int m_commodityId;
        private bool m_isHave_buyCount = false;
        private int m_buyCount;
        private bool m_isHave_CostType = false;
        private int m_CostType;
        private bool m_isHave_discount = false;
        private bool m_discount;

        public CG_SHOP_BUY() { }

        /// <summary>
        /// Reads a message that runs to the end of the stream into a new instance, so nothing may
        /// follow this message in the stream.
        /// </summary>
        public static CG_SHOP_BUY Deserialize(global::System.IO.Stream stream)
        {
            CG_SHOP_BUY instance = new CG_SHOP_BUY();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes
        /// it.
        /// </summary>
        public static CG_SHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_SHOP_BUY instance = new CG_SHOP_BUY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; the stream must support Position.
        /// </summary>
        public static CG_SHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_SHOP_BUY instance = new CG_SHOP_BUY();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SHOP_BUY Deserialize(byte[] buffer)
        {
            CG_SHOP_BUY instance = new CG_SHOP_BUY();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one. Fields absent from buffer keep whatever
        /// the instance already held, except shopType, which is reset first.
        /// </summary>
        public static CG_SHOP_BUY Deserialize(byte[] buffer, CG_SHOP_BUY instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte reports end of stream, which is the only normal way
        /// out; if a tag appears twice, the later value overwrites the earlier one.
        /// </summary>
        public static CG_SHOP_BUY Deserialize(global::System.IO.Stream stream, CG_SHOP_BUY instance)
        {
            // The default goes through the property, so has_shopType becomes true even when the
            // input has no field 1.
            instance.shopType = SHOP_TYPE.SHOP_TYPE_COMMON;
            while (true)
            {
                int tag = stream.ReadByte();

                switch (tag)
                {
                    // ReadByte returns -1 only at end of stream, which for this unbounded form
                    // marks the end of the message.
                    case -1:
                        return instance;

                    // Each protobuf key byte is the field number shifted left three bits, OR'd
                    // with the wire type. Varint fields 1 to 5 therefore arrive as tags 8, 16, 24,
                    // 32 and 40.
                    case 8:
                        instance.shopType = (SHOP_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The varint is read as 64 bits and cut down to int. A negative int that
                        // Serialize sign-extends, such as -1 sent as 0xFFFFFFFFFFFFFFFF in ten
                        // bytes, comes back as -1 through this cast.
                        instance.commodityId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.buyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.discount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Any other byte is taken as the start of a key for a field this class does
                    // not know. ReadKey rebuilds the key from it, and SkipKey consumes that
                    // field's value so the next read starts on a key.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        // Field number 0 is not valid in protobuf, so a key that decodes to it
                        // means the bytes are out of step; reading stops with an exception.
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        /// <summary>
        /// Handles fields exactly as the unbounded loop does, but stops at a limit taken from a
        /// leading varint length.
        /// </summary>
        public static CG_SHOP_BUY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SHOP_BUY instance)
        {
            instance.shopType = SHOP_TYPE.SHOP_TYPE_COMMON;
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // Turns the relative length into an absolute position. For example, a one-byte prefix
            // of 6 read from position 0 leaves the stream at 1, so the limit becomes 7.
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on the limit ends the message. Being past it means a field value
                // ran over the declared length, which is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    // Inside a bounded message, reaching end of stream before the limit means the
                    // data was cut short.
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 8:
                        instance.shopType = (SHOP_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.buyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.discount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Works like the length-prefixed form, but takes the byte count from the caller, so
        /// nothing is read before the first field.
        /// </summary>
        public static CG_SHOP_BUY DeserializeLength(global::System.IO.Stream stream, int length, CG_SHOP_BUY instance)
        {
            instance.shopType = SHOP_TYPE.SHOP_TYPE_COMMON;
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int tag = stream.ReadByte();

                switch (tag)
                {
                    case -1:
                        throw new global::System.IO.EndOfStreamException();

                    case 8:
                        instance.shopType = (SHOP_TYPE)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.buyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CostType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.discount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");


                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field order with the tags the readers expect. No length
        /// prefix is added, so the output suits Deserialize on a stream that ends with it, or
        /// DeserializeLength.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_SHOP_BUY instance)
        {
            // shopType is written without checking has_shopType, so every encoded message carries
            // it. On an instance where it was never set, it holds default(SHOP_TYPE).
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.shopType);
            if (instance.has_commodityId == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.commodityId);
            }
            if (instance.has_buyCount == true)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.buyCount);
            }
            if (instance.has_CostType == true)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CostType);
            }
            if (instance.has_discount == true)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.discount);
            }
        }

        public static byte[] SerializeToBytes(CG_SHOP_BUY instance)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Encodes the whole body first because its varint length has to come before it; the output
        /// reads back through DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SHOP_BUY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }



        public bool has_shopType
        {
            get { return m_isHave_shopType; }
        }

        /// <summary>
        /// Setting any value, including the type's default, marks the field as present.
        /// </summary>
        public SHOP_TYPE shopType
        {
            get { return m_shopType; }
            set
            {
                m_shopType = value;
                m_isHave_shopType = true;
            }
        }

        public bool has_commodityId
        {
            get { return m_isHave_commodityId; }
        }

        public int commodityId
        {
            get { return m_commodityId; }
            set
            {
                m_commodityId = value;
                m_isHave_commodityId = true;
            }
        }

        public bool has_buyCount
        {
            get { return m_isHave_buyCount; }
        }

        public int buyCount
        {
            get { return m_buyCount; }
            set
            {
                m_buyCount = value;
                m_isHave_buyCount = true;
            }
        }

        public bool has_CostType
        {
            get { return m_isHave_CostType; }
        }

        public int CostType
        {
            get { return m_CostType; }
            set
            {
                m_CostType = value;
                m_isHave_CostType = true;
            }
        }

        public bool has_discount
        {
            get { return m_isHave_discount; }
        }

        public bool discount
        {
            get { return m_discount; }
            set
            {
                m_discount = value;
                m_isHave_discount = true;
            }
        }
    }
}
