/*
 * Carries five optional integer attributes as protobuf fields 1 to 5, each a varint under the keys
 * 8, 16, 24, 32 and 40. Parsing sends each key through the matching property setter, so any field
 * seen in the input is flagged present, and unknown keys are skipped by wire type. Writing checks
 * each presence flag in field order and emits the key and varint only for flagged attributes. The
 * readers differ only in how they bound the input: end of stream, a leading varint length, or a
 * byte count the caller supplies.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _IncubationPointAttr
    {
        public _IncubationPointAttr() {}
        
        /// <summary>
        /// Every attribute pairs a value with a presence flag, starting at 0 and false; the flag
        /// changes only in the setter and is never cleared.
        /// </summary>
        private bool m_isHave_Attr1;
        private int m_Attr1;
        private bool m_isHave_Attr2;
        private int m_Attr2;
        private bool m_isHave_Attr3;
        private int m_Attr3;
        private bool m_isHave_Attr4;
        private int m_Attr4;
        private bool m_isHave_Attr5;
        private int m_Attr5;
        
        /// <summary>
        /// Each factory starts from a new object, so the result cannot carry values from an earlier
        /// parse.
        /// </summary>
        public static _IncubationPointAttr Deserialize(global::System.IO.Stream stream)
        {
            _IncubationPointAttr instance = new _IncubationPointAttr();
            Deserialize(stream, instance);
            return instance;
        }

        public static _IncubationPointAttr DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _IncubationPointAttr instance = new _IncubationPointAttr();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _IncubationPointAttr DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _IncubationPointAttr instance = new _IncubationPointAttr();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _IncubationPointAttr Deserialize(byte[] buffer)
        {
            _IncubationPointAttr instance = new _IncubationPointAttr();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: attributes not in the buffer keep their current values
        /// and flags.
        /// </summary>
        public static _IncubationPointAttr Deserialize(byte[] buffer, _IncubationPointAttr instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _IncubationPointAttr Deserialize(global::System.IO.Stream stream, _IncubationPointAttr instance)
        {
            while (true)
            {
                // -1 signals end of stream and is the only stopping point for this reader.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 with the varint wire type (1 << 3 | 0); each later case
                    // adds 8 for the next field number.
                    case 8:
                        instance.Attr1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Attr2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Attr3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 32 is field 4 and key 40 is field 5, both varints.
                    case 32:
                        instance.Attr4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // In the default unchecked context the cast keeps the low 32 bits, so a
                        // varint of 4294967297 reads as 1.
                        instance.Attr5 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            // Keys for field numbers of 16 and above take more than one byte;
                            // field 16 as a varint is 0x80 0x01, and ReadKey reads the second
                            // byte.
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            // Field 0 cannot appear in valid protobuf data, so reaching it means
                            // the stream is misaligned.
                            if(field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            // Skipping by wire type lets the reader move past fields this type
                            // does not know.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }



            return instance;
        }

        public static _IncubationPointAttr DeserializeLengthDelimited(global::System.IO.Stream stream, _IncubationPointAttr instance)
        {
            // The prefix counts the body bytes, and adding Position makes the limit an absolute
            // offset; a prefix of 5 read at offset 0 gives a limit of 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly on the limit is normal; any overshoot means a value ran past
                    // the declared length.
                    if(stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // If the stream ends before the limit, the message was cut short, so this reports
                // an error and does not return a partial result.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Attr1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Attr2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Attr3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Attr4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Attr5 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if(field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }



            return instance;
        }

        public static _IncubationPointAttr DeserializeLength(global::System.IO.Stream stream, int length, _IncubationPointAttr instance)
        {
            // A length of 0 returns at once with nothing read; a negative length puts the limit
            // before Position, so the first check throws InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Attr1 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Attr2 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Attr3 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Attr4 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.Attr5 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if(field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }



            return instance;
        }
        /// <summary>
        /// With Attr1 = 1 and Attr5 = 300, the output is 08 01 28 AC 02, because 300 as a varint is
        /// 0xAC 0x02; unset attributes add no bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _IncubationPointAttr instance)
        {
            if (instance.has_Attr1)
            {
                stream.WriteByte(8);
                // A negative attribute is sign-extended to 64 bits and takes ten bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Attr1);
            }

            if (instance.has_Attr2)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Attr2);
            }

            if (instance.has_Attr3)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Attr3);
            }

            if (instance.has_Attr4)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Attr4);
            }

            if (instance.has_Attr5)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Attr5);
            }

        }

        public static byte[] SerializeToBytes(_IncubationPointAttr instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's larger backing buffer.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _IncubationPointAttr instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // For the five-byte example above, this writes 05 followed by those five bytes, six
            // bytes in total.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_Attr1
        {
            get{ return m_isHave_Attr1;}
        }

        public int Attr1
        {
            get{ return m_Attr1;}
            // The setter sets the presence flag, so assigning 0 still causes Serialize to write
            // the field.
            set { m_Attr1 = value; m_isHave_Attr1 = true; }
        }

        public bool has_Attr2
        {
            get{ return m_isHave_Attr2;}
        }

        public int Attr2
        {
            get{ return m_Attr2;}
            set { m_Attr2 = value; m_isHave_Attr2 = true; }
        }

        public bool has_Attr3
        {
            get{ return m_isHave_Attr3;}
        }

        public int Attr3
        {
            get{ return m_Attr3;}
            set { m_Attr3 = value; m_isHave_Attr3 = true; }
        }

        public bool has_Attr4
        {
            get{ return m_isHave_Attr4;}
        }

        public int Attr4
        {
            get{ return m_Attr4;}
            set { m_Attr4 = value; m_isHave_Attr4 = true; }
        }

        public bool has_Attr5
        {
            get{ return m_isHave_Attr5;}
        }

        public int Attr5
        {
            get{ return m_Attr5;}
            set { m_Attr5 = value; m_isHave_Attr5 = true; }
        }
    }
}
