/*
 * Carries six optional int fields, each paired with a presence flag, and converts them to and from
 * the protobuf wire format through SilentOrbit's ProtocolParser. The static Deserialize overloads
 * end in one of three loops: one that reads to the end of the stream, one bounded by a varint
 * length prefix, and one bounded by a length the caller supplies. All three assign through the
 * property setters, which raises each field's has_ flag. Serialize emits only the flagged fields,
 * so presence set by deserialization or by caller code decides what is sent.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class HitEvent
    {
        #region 字段
        /// <summary>
        /// Each int has a flag that starts false and only its property setter raises; Serialize
        /// reads these flags to decide which fields to write.
        /// </summary>
        private bool m_isHave_senderID = false;
        private int m_senderID;
        private bool m_isHave_targetID = false;
        private int m_targetID;
        private bool m_isHave_hitType = false;
        private int m_hitType;
        private bool m_isHave_val = false;
        private int m_val;
        private bool m_isHave_param0 = false;
        private int m_param0;
        private bool m_isHave_param1 = false;
        private int m_param1;       
        #endregion
        #region 构造
           public HitEvent()
        {
        }
        #endregion


        #region 反序列化
        /// <summary>
        /// Consumes the stream up to its end as one message, so nothing else may follow the message
        /// on that stream.
        /// </summary>
        public static HitEvent Deserialize(global::System.IO.Stream stream)
        {
            HitEvent instance = new HitEvent();
            Deserialize(stream, instance);
            return instance;
        }

        public static HitEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            HitEvent instance = new HitEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller must know the message's byte length in advance; no length prefix is read from
        /// the stream.
        /// </summary>
        public static HitEvent DeserializeLength(Stream stream, int length)
        {
            HitEvent instance = new HitEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is parsed as one message.
        /// </summary>
        public static HitEvent Deserialize(byte[] buffer)
        {
            HitEvent instance = new HitEvent();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so values from an earlier use survive
        /// wherever the buffer does not carry that field.
        /// </summary>
        public static HitEvent Deserialize(byte[] buffer, HitEvent instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// When a field appears more than once in the stream, each occurrence is assigned in turn
        /// and the last one wins, which matches protobuf's merge rule for scalar fields.
        /// </summary>
        public static HitEvent Deserialize(global::System.IO.Stream stream, HitEvent instance)
        {
            while (true)
            {
                // -1 from ReadByte at a key position is the only normal way out of this loop.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // The keys are (field << 3) | 0 for fields 1 to 6, so 8 to 48 in steps of 8: for
                // example 40 is field 5 (param0) as a varint. Any other byte, including a matching
                // field number with a different wire type, goes to default.
                switch (num)
                {
                    default:
                        {
                            // Decodes a possibly multi-byte key and skips its value, so unknown
                            // fields are passed over; field number 0 cannot occur in valid
                            // protobuf and raises an exception.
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
                        // Reads a 64-bit varint and keeps its low 32 bits, which turns the
                        // ten-byte form of a negative int back into that negative value.
                        instance.senderID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.hitType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.val = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.param0 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.param1 = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            return instance;
        }

        public static HitEvent DeserializeLengthDelimited(global::System.IO.Stream stream, HitEvent instance)
        {
            // The end offset is the varint length plus the position just after it; a prefix of 4
            // that ends at position 20 means the message stops at 24.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Reaching the end offset exactly ends the message; going beyond it means a value
                // ran across the declared length and the read fails.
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
                    // An end of stream before the end offset means the data is truncated, so it is
                    // an error here, unlike in the unbounded Deserialize.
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
                            instance.senderID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.hitType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.val = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 40:
                            instance.param0 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 48:
                            instance.param1 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited with the end offset computed from the caller's
        /// length; the stream must support Position, and a length of 0 returns the instance
        /// untouched.
        /// </summary>
        public static HitEvent DeserializeLength(global::System.IO.Stream stream, int length, HitEvent instance)
        {
            // The length is widened to long before it is added; a negative length puts the end
            // before the current position, so the first check runs straight into the
            // read-past-limit exception.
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
                    // Each pass reads one key byte and then that field's value, which can move
                    // Position by several bytes before the next end check.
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
                            instance.senderID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.targetID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.hitType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.val = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 40:
                            instance.param0 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 48:
                            instance.param1 = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                    }
                }
            }
            return instance;
        }


        #endregion

        #region 序列化
                public static void Serialize(global::System.IO.Stream stream, HitEvent instance)
        {
            // Only flagged fields are written, in field-number order 1 to 6; a field set to 0 is
            // still written, and an instance with no field set produces no bytes.
            if (instance.has_senderID)
            {
                stream.WriteByte(8);
                // A negative int sign-extends when cast to ulong, so it is written as a ten-byte
                // varint; reading it back with the (int) cast gives the original value.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.senderID);
            }
            if (instance.has_targetID)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.targetID);
            }
            if (instance.has_hitType)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.hitType);
            }
            if (instance.has_val)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.val);
            }
            if (instance.has_param0)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.param0);
            }
            if (instance.has_param1)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.param1);
            }
        }

                /// <summary>
                /// Serializes into a MemoryStream and returns a copy of exactly the bytes written.
                /// </summary>
                public static byte[] SerializeToBytes(HitEvent instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first so the length can precede the body: with senderID = 1 and
        /// targetID = 2 the body is [8, 1, 16, 2] and the stream gets [4, 8, 1, 16, 2].
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, HitEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region 属性
        /// <summary>
        /// Read-only; true once senderID has been assigned by any means, and never false again
        /// after that.
        /// </summary>
        public bool has_senderID
        {
            get
            {
                return this.m_isHave_senderID;
            }
        }

        /// <summary>
        /// Assigning any value, including 0, marks the field present.
        /// </summary>
        public int senderID
        {
            get
            {
                return this.m_senderID;
            }
            set
            {
                this.m_senderID = value;
                m_isHave_senderID = true;
            }
        }

        public bool has_targetID
        {
            get
            {
                return this.m_isHave_targetID;
            }
        }

        public int targetID
        {
            get
            {
                return this.m_targetID;
            }
            set
            {
                this.m_targetID = value;
                m_isHave_targetID = true;
            }
        }

        public bool has_hitType
        {
            get
            {
                return this.m_isHave_hitType;
            }
        }

        public int hitType
        {
            get
            {
                return this.m_hitType;
            }
            set
            {
                this.m_hitType = value;
                m_isHave_hitType = true;
            }
        }

        public bool has_val
        {
            get
            {
                return this.m_isHave_val;
            }
        }

        public int val
        {
            get
            {
                return this.m_val;
            }
            set
            {
                this.m_val = value;
                m_isHave_val = true;
            }
        }

        public bool has_param0
        {
            get
            {
                return this.m_isHave_param0;
            }
        }

        public int param0
        {
            get
            {
                return this.m_param0;
            }
            set
            {
                this.m_param0 = value;
                m_isHave_param0 = true;
            }
        }

        public bool has_param1
        {
            get
            {
                return this.m_isHave_param1;
            }
        }

        public int param1
        {
            get
            {
                return this.m_param1;
            }
            set
            {
                this.m_param1 = value;
                m_isHave_param1 = true;
            }
        }

        #endregion
        
    }

}
