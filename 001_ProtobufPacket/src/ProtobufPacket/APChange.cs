/*
 * Holds four optional protobuf fields, each an int or bool paired with a presence flag, and
 * converts them to and from the protobuf wire format through SilentOrbit's ProtocolParser. Every
 * static Deserialize overload ends in one of three loops: one that reads until the stream ends,
 * one bounded by a varint length prefix read from the stream, and one bounded by a length the
 * caller passes in. Each loop stores values through the property setters, so every field read from
 * the stream also raises its has_ flag. Serialize later writes only the fields whose flag is
 * raised, and nothing in the class ever lowers a flag again.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class APChange
    {
        #region 字段
        /// <summary>
        /// Each value has a companion flag that starts false and is set to true only by that
        /// value's property setter, which lets Serialize tell a field that was never set from one
        /// set to 0 or false.
        /// </summary>
        private bool m_isHave_roleID = false;
        private int m_roleID;
        private bool m_isHave_newAP = false;
        private int m_newAP;
        private bool m_isHave_newActIndex = false;
        private int m_newActIndex;
        private bool m_isHave_isWaitingAct = false;
        private bool m_isWaitingAct;        
        #endregion
        #region 构造
           public APChange()
        {
        }
        #endregion


        #region 反序列化
        /// <summary>
        /// Treats everything up to the end of the stream as one message, so a message followed by
        /// other data on the same stream must be read with DeserializeLengthDelimited or
        /// DeserializeLength instead.
        /// </summary>
        public static APChange Deserialize(global::System.IO.Stream stream)
        {
            APChange instance = new APChange();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects the byte length as a varint before the message, which is the form
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static APChange DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            APChange instance = new APChange();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static APChange DeserializeLength(Stream stream, int length)
        {
            APChange instance = new APChange();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is one message; a null buffer makes the MemoryStream constructor throw
        /// ArgumentNullException.
        /// </summary>
        public static APChange Deserialize(byte[] buffer)
        {
            APChange instance = new APChange();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: fields absent from the buffer keep their earlier
        /// values and has_ flags.
        /// </summary>
        public static APChange Deserialize(byte[] buffer, APChange instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Needs no Position or Length from the stream, so it also works on streams that cannot
        /// seek.
        /// </summary>
        public static APChange Deserialize(global::System.IO.Stream stream, APChange instance)
        {
            while (true)
            {
                // A ReadByte result of -1 where a key would start is the normal end of the message
                // here, not an error.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Case labels are whole one-byte protobuf keys, (field number << 3) | wire type:
                // 8, 16, 24 and 32 are fields 1 to 4 with varint wire type 0. A key with the same
                // field number but another wire type, such as 9 (field 1, 64-bit), is not matched
                // and falls through to default.
                switch (num)
                {
                    default:
                        {
                            // Unmatched keys are parsed in full, since a key may span more than
                            // one byte, and their values are skipped, so fields this class does
                            // not know are ignored rather than rejected; field number 0 is not
                            // valid protobuf and aborts the read.
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field != 0u)
                            {
                            }
                            else
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits, so a negative value sent as ten bytes (for -1, 0xFFFFFFFFFFFFFFFF)
                        // comes back as -1.
                        instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.newAP = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.newActIndex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        // Assigning through the property rather than the backing field is what
                        // raises has_isWaitingAct.
                        instance.isWaitingAct = ProtocolParser.ReadBool(stream);
                        continue;
                }
            }
            return instance;
        }

        public static APChange DeserializeLengthDelimited(global::System.IO.Stream stream, APChange instance)
        {
            // The varint prefix plus the position just after it gives the absolute end offset: a
            // prefix of 6 that finishes at position 10 gives an end of 16. Reading stream.Position
            // needs a stream that supports it; the standard Stream throws NotSupportedException
            // otherwise.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // Stopping exactly on the end offset completes the message; going past it
                    // means a field value ran across the declared length, and that is rejected
                    // instead of returning data that belongs to whatever follows.
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
                else
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        // End of stream before the end offset means the stream is shorter than the
                        // declared length.
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                            {
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                                uint field = key.Field;
                                if (field != 0u)
                                {
                                }
                                else
                                {
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                }
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                        case 8:
                            instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.newAP = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.newActIndex = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.isWaitingAct = ProtocolParser.ReadBool(stream);
                            continue;
                    }
                }
            }
            return instance;
        }

        public static APChange DeserializeLength(global::System.IO.Stream stream, int length, APChange instance)
        {
            // Works like DeserializeLengthDelimited but takes the length from the caller and reads
            // no prefix; a length of 0 reads nothing and leaves the instance unchanged.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                    {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                    break;
                }
                else
                {
                    int num2 = stream.ReadByte();
                    if (num2 == -1)
                    {
                        throw new global::System.IO.EndOfStreamException();
                    }
                    switch (num2)
                    {
                        default:
                            {
                                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                                uint field = key.Field;
                                if (field != 0u)
                                {
                                }
                                else
                                {
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                }
                                ProtocolParser.SkipKey(stream, key);
                                continue;
                            }
                        case 8:
                            instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.newAP = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.newActIndex = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.isWaitingAct = ProtocolParser.ReadBool(stream);
                            continue;
                    }
                }
            }
            return instance;
        }


        #endregion

        #region 序列化
                public static void Serialize(global::System.IO.Stream stream, APChange instance)
        {
            // Fields go out in field-number order and only when flagged, so a field set to 0 or
            // false is still written, while an untouched instance produces no bytes at all.
            if (instance.has_roleID)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so -1 takes ten varint bytes
                // instead of five; the (int) cast in Deserialize turns it back.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
            }
            if (instance.has_newAP)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.newAP);
            }
            if (instance.has_newActIndex)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.newActIndex);
            }
            if (instance.has_isWaitingAct)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.isWaitingAct);
            }
        }

                /// <summary>
                /// Collects the output in a MemoryStream and returns a copy trimmed to the written
                /// length.
                /// </summary>
                public static byte[] SerializeToBytes(APChange instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The payload is built first because its length has to come before it: with only roleID =
        /// 5 set, the payload is [8, 5] and the stream receives [2, 8, 5].
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, APChange instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region 属性
        /// <summary>
        /// Read-only; it becomes true the first time roleID is assigned, whether by caller code or
        /// by a Deserialize method.
        /// </summary>
        public bool has_roleID
        {
            get
            {
                return this.m_isHave_roleID;
            }
        }

        /// <summary>
        /// Any assignment, including 0, marks the field present, and no member resets the flag.
        /// </summary>
        public int roleID
        {
            get
            {
                return this.m_roleID;
            }
            set
            {
                this.m_roleID = value;
                m_isHave_roleID = true;
            }
        }

        public bool has_newAP
        {
            get
            {
                return this.m_isHave_newAP;
            }
        }

        public int newAP
        {
            get
            {
                return this.m_newAP;
            }
            set
            {
                this.m_newAP = value;
                m_isHave_newAP = true;
            }
        }

        public bool has_newActIndex
        {
            get
            {
                return this.m_isHave_newActIndex;
            }
        }

        public int newActIndex
        {
            get
            {
                return this.m_newActIndex;
            }
            set
            {
                this.m_newActIndex = value;
                m_isHave_newActIndex = true;
            }
        }

        public bool has_isWaitingAct
        {
            get
            {
                return this.m_isHave_isWaitingAct;
            }
        }

        public bool isWaitingAct
        {
            get
            {
                return this.m_isWaitingAct;
            }
            set
            {
                this.m_isWaitingAct = value;
                m_isHave_isWaitingAct = true;
            }
        }

        #endregion
        
    }

}
