/*
 * Holds one battle drop list message and converts it to and from the protocol buffers wire format
 * using the SilentOrbit ProtocolParser helpers. The message has a preview drop id, a battle
 * position, a position area and a repeated list of BattleDropItem. The byte-array and
 * single-argument overloads create or wrap an instance and forward to one of three stream readers.
 * Those readers differ only in how they find the end: end of stream, a varint length prefix, or a
 * caller-given length. Serialize writes the scalars that are set plus every list element. The
 * length-delimited writer prefixes the bytes Serialize produces, so it pairs with
 * DeserializeLengthDelimited.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class BattleDropItemList
    {
        /// <summary>
        /// Each m_isHave_ flag records whether its value was assigned through the property setter.
        /// Serialize checks the three scalar flags to decide whether to write a field, so a value
        /// that is 0 but was never set is not sent.
        /// </summary>
        private bool m_isHave_previewDropId;
        private int m_previewDropId;
        private bool m_isHave_battlePos;
        private int m_battlePos;
        private bool m_isHave_battlePosArea;
        private int m_battlePosArea;
        private bool m_isHave_drops;
        /// <summary>
        /// Starts as an empty list, so a fresh instance never needs the null repair in the readers.
        /// has_drops stays false until the drops setter is called, and Serialize does not consult
        /// that flag.
        /// </summary>
        private System.Collections.Generic.List<BattleDropItem> m_drops = new System.Collections.Generic.List<BattleDropItem>();

        public BattleDropItemList()
        {
        }
        /// <summary>
        /// Reads until the stream reports its end, so the stream must contain exactly one message
        /// with nothing after it. Use DeserializeLengthDelimited when messages are packed back to
        /// back.
        /// </summary>
        public static BattleDropItemList Deserialize(System.IO.Stream stream)
        {
            BattleDropItemList item = new BattleDropItemList();
            Deserialize(stream, item);
            return item;
        }

        public static BattleDropItemList DeserializeLengthDelimited(System.IO.Stream stream)
        {
            BattleDropItemList item = new BattleDropItemList();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static BattleDropItemList DeserializeLength(System.IO.Stream stream, int length)
        {
            BattleDropItemList item = new BattleDropItemList();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static BattleDropItemList Deserialize(byte[] buffer)
        {
            BattleDropItemList item = new BattleDropItemList();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        /// <summary>
        /// Reads into an existing instance rather than resetting it. Scalars present in the buffer
        /// overwrite the old values, and drops are appended to whatever list the instance already
        /// holds.
        /// </summary>
        public static BattleDropItemList Deserialize(byte[] buffer, BattleDropItemList instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static BattleDropItemList Deserialize(System.IO.Stream stream, BattleDropItemList instance)
        {
            // Replaces a null list through the setter, which also marks has_drops as set.
            if (instance.drops == null)
                instance.drops = new System.Collections.Generic.List<BattleDropItem>();
            while (true)
            {
                // Each tag byte is (field number << 3) | wire type. The single-byte cases below
                // cover fields 1 to 4, each with the wire type this class expects.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Tag 8 is field 1 as a varint. The value is read as 64 bits and truncated to
                    // int, which undoes the sign extension Serialize applies: -1 is written as
                    // (ulong)-1 and cast back to -1. A repeated field 1 overwrites the earlier
                    // value.
                    case 8:
                        instance.previewDropId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 34 is field 4 with wire type 2. Each occurrence is one length-prefixed
                    // BattleDropItem added to the end of the list, so the order on the wire
                    // becomes the list order.
                    case 34:
                        instance.drops.Add(BattleDropItem.DeserializeLengthDelimited(stream));
                        continue;
                    // Any other first byte is treated as the start of a possibly multi-byte key.
                    // This includes a known field number arriving with an unexpected wire type.
                    // Such fields are skipped according to their wire type, while field 0 is never
                    // valid in the format and aborts the read.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        public static BattleDropItemList DeserializeLengthDelimited(System.IO.Stream stream, BattleDropItemList instance)
        {
            if (instance.drops == null)
                instance.drops = new System.Collections.Generic.List<BattleDropItem>();
            // The message is preceded by its byte length as a varint. The end position is computed
            // from Position after that prefix, so the stream must support Position.
            long num1 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long num2 = (long)stream.Position + num1;
            while (true)
            {
                // The loop stops exactly at the computed end. If a field's value ran past that
                // end, the body and its prefix disagree, and an InvalidOperationException is
                // thrown instead of returning.
                if (!((long)stream.Position < num2))
                {
                    if ((long)stream.Position != num2)
                        throw new System.InvalidOperationException("Read past max limit");
                    else
                        break;
                }
                int num3 = stream.ReadByte();
                // Unlike in the plain reader, running out of bytes before the declared end means a
                // truncated message, so it is an error here.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.previewDropId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.drops.Add(BattleDropItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                        uint field = key.Field;
                        if (field != 0U)
                        {
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                        else
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }

        public static BattleDropItemList DeserializeLength(System.IO.Stream stream, int length, BattleDropItemList instance)
        {
            if (instance.drops == null)
                instance.drops = new System.Collections.Generic.List<BattleDropItem>();
            // Works like the length-delimited reader, except that the caller supplies the length
            // and the overrun check runs once after the loop. Example: Position 10 and length 6
            // give an end of 16; reading continues while Position is below 16 and must finish at
            // exactly 16.
            long num1 = (long)stream.Position + (long)length;
            while (true)
            {
                if ((long)stream.Position < num1)
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (num2)
                    {
                        case 8:
                            instance.previewDropId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.battlePos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.battlePosArea = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 34:
                            instance.drops.Add(BattleDropItem.DeserializeLengthDelimited(stream));
                            continue;
                        default:
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field != 0U)
                            {
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                            else
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                }
                else
                    break;
            }
            if ((long)stream.Position != num1)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Scalars are written only when their has_ flag is set, in the order field 1, 2, 3,
        /// followed by each drop. A null drops list writes nothing for field 4.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, BattleDropItemList instance)
        {
            if (instance.has_previewDropId)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so a negative value takes the
                // full ten-byte varint.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.previewDropId);
            }
            if (instance.has_battlePos)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battlePos);
            }
            if (instance.has_battlePosArea)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.battlePosArea);
            }
            if (instance.drops != null)
            {
                foreach (ProtobufPacket.BattleDropItem drop in instance.drops)
                {
                    stream.WriteByte((byte)34);
                    // Each element is serialized into a scratch stream first, because its length
                    // prefix must be written before its bytes. Example: a 5-byte element produces
                    // 34, then the varint 5, then those 5 bytes.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        BattleDropItem.Serialize(ms, drop);
                        uint val = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, val);
                        // GetBuffer exposes the stream's backing array, which can be longer than
                        // the data, so only the first Length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)val);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(BattleDropItemList instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the whole message's byte count as a varint before the body, which is the framing
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, BattleDropItemList instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_previewDropId
        {
            get { return m_isHave_previewDropId; }
        }

        public int previewDropId
        {
            get { return m_previewDropId; }
            // Assigning any value, including 0, marks the field as present so that Serialize
            // writes it.
            set
            {
                m_previewDropId = value;
                m_isHave_previewDropId = true;
            }
        }

        public bool has_battlePos
        {
            get { return m_isHave_battlePos; }
        }

        public int battlePos
        {
            get { return m_battlePos; }
            set
            {
                m_battlePos = value;
                m_isHave_battlePos = true;
            }
        }

        public bool has_battlePosArea
        {
            get { return m_isHave_battlePosArea; }
        }

        public int battlePosArea
        {
            get { return m_battlePosArea; }
            set
            {
                m_battlePosArea = value;
                m_isHave_battlePosArea = true;
            }
        }

        public bool has_drops
        {
            get { return m_isHave_drops; }
        }

        public System.Collections.Generic.List<BattleDropItem> drops
        {
            get { return m_drops; }
            // Setting the list, even to null, marks has_drops. A null list is replaced with an
            // empty one at the start of the next deserialize into this instance.
            set
            {
                m_drops = value;
                m_isHave_drops = true;
            }
        }
    }
}
