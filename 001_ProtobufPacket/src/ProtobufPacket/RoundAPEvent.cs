/*
 * Carries an optional int count and a repeated list of APChange messages, and converts both to and
 * from the protobuf wire format through SilentOrbit's ProtocolParser. Each APChange travels as
 * field 2 with wire type 2, with its own byte length in front. Reading hands those bytes to
 * APChange.DeserializeLengthDelimited and adds the result to the list. Writing serializes each
 * entry into a temporary buffer so its length can be written first. The count value and the list
 * are read and written separately, and nothing here checks count against the number of entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class RoundAPEvent
    {
        #region 字段
        /// <summary>
        /// Presence flag for count; only the count setter raises it.
        /// </summary>
        private bool m_isHave_count = false;
        private int m_count;
        /// <summary>
        /// Raised only by the apChanges setter; adding entries to the list, as the Deserialize
        /// methods do, leaves it false.
        /// </summary>
        private bool m_isHave_apChanges = false;
        /// <summary>
        /// Starts as an empty list, so reading and writing work without any setup.
        /// </summary>
        private List<ProtobufPacket.APChange> m_apChanges = new List<ProtobufPacket.APChange>();        
        #endregion
        #region 构造
           public RoundAPEvent()
        {
        }
        #endregion


        #region 反序列化
        public static RoundAPEvent Deserialize(global::System.IO.Stream stream)
        {
            RoundAPEvent instance = new RoundAPEvent();
            Deserialize(stream, instance);
            return instance;
        }

        public static RoundAPEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            RoundAPEvent instance = new RoundAPEvent();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static RoundAPEvent DeserializeLength(Stream stream, int length)
        {
            RoundAPEvent instance = new RoundAPEvent();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static RoundAPEvent Deserialize(byte[] buffer)
        {
            RoundAPEvent instance = new RoundAPEvent();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static RoundAPEvent Deserialize(byte[] buffer, RoundAPEvent instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends to whatever list the instance already holds rather than replacing it: an
        /// instance with 2 entries fed a stream holding 3 ends with 5.
        /// </summary>
        public static RoundAPEvent Deserialize(global::System.IO.Stream stream, RoundAPEvent instance)
        {
            // Replaces a list the caller set to null; because this goes through the setter, it
            // also raises has_apChanges.
            if (instance.apChanges == null)
            {
                instance.apChanges = new List<ProtobufPacket.APChange>();
            }
            while (true)
            {
                // Reaching the end of the stream where a key would start is the normal end of the
                // message.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    default:
                        {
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
                        instance.count = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is (2 << 3) | 2, field 2 with the length-delimited wire type.
                    // APChange.DeserializeLengthDelimited reads the entry's own varint length and
                    // stops exactly at its end, so this loop resumes at the next key.
                    case 18:
                        // Each occurrence of field 2 becomes a new APChange in the order it
                        // appears, which is protobuf's rule for repeated message fields.
                        instance.apChanges.Add(ProtobufPacket.APChange.DeserializeLengthDelimited(stream));
                        continue;
                }
            }
            return instance;
        }

        public static RoundAPEvent DeserializeLengthDelimited(global::System.IO.Stream stream, RoundAPEvent instance)
        {
            if (instance.apChanges == null)
            {
                instance.apChanges = new List<ProtobufPacket.APChange>();
            }
            // The outer length prefix bounds the whole message; if an entry's length carries
            // reading past that bound, the check below fails with "Read past max limit".
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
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
                            instance.count = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            instance.apChanges.Add(ProtobufPacket.APChange.DeserializeLengthDelimited(stream));
                            continue;
                    }
                }
            }
            return instance;
        }

        public static RoundAPEvent DeserializeLength(global::System.IO.Stream stream, int length, RoundAPEvent instance)
        {
            if (instance.apChanges == null)
            {
                instance.apChanges = new List<ProtobufPacket.APChange>();
            }
            // The caller supplies the length, so no outer prefix is read; each entry still carries
            // its own prefix.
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
                            instance.count = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            instance.apChanges.Add(ProtobufPacket.APChange.DeserializeLengthDelimited(stream));
                            continue;
                    }
                }
            }
            return instance;
        }


        #endregion

        #region 序列化
                /// <summary>
                /// Writes count when flagged, then one length-prefixed record per list entry.
                /// </summary>
                public static void Serialize(global::System.IO.Stream stream, RoundAPEvent instance)
        {
            if (instance.has_count)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.count);
            }
            // Entries are written whenever the list is non-null, whatever has_apChanges says; an
            // empty list writes nothing.
            if (instance.apChanges != null)
            {
                foreach (ProtobufPacket.APChange current in instance.apChanges)
                {
                    // A null entry in the list makes APChange.Serialize throw
                    // NullReferenceException when it reads the entry's flags.
                    stream.WriteByte(18);
                    // Each entry goes into its own buffer because its byte length has to be
                    // written before its contents.
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ProtobufPacket.APChange.Serialize(ms, current);
                        // An entry with no fields set has length 0, so it is written as the two
                        // bytes [18, 0] and reads back as an empty APChange.
                        uint data = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, data);
                        // GetBuffer returns the MemoryStream's internal array, which may be larger
                        // than the data, so the count limits the write to the bytes actually used
                        // and no copy is made.
                        stream.Write(ms.GetBuffer(), 0, (int)data);
                    }
                }
            }
        }

                /// <summary>
                /// Collects the whole message in a MemoryStream and returns a copy of exactly the
                /// bytes written.
                /// </summary>
                public static byte[] SerializeToBytes(RoundAPEvent instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its total length, including every nested entry and its
        /// prefix, can be written in front as a varint.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, RoundAPEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region 属性
        public bool has_count
        {
            get
            {
                return this.m_isHave_count;
            }
        }

        public int count
        {
            get
            {
                return this.m_count;
            }
            set
            {
                this.m_count = value;
                m_isHave_count = true;
            }
        }

        /// <summary>
        /// Reports only whether the apChanges setter has run, not whether the list has entries.
        /// </summary>
        public bool has_apChanges
        {
            get
            {
                return this.m_isHave_apChanges;
            }
        }

        /// <summary>
        /// The getter returns the live list, so changes made through it show up directly in the
        /// next Serialize.
        /// </summary>
        public List<ProtobufPacket.APChange> apChanges
        {
            get
            {
                return this.m_apChanges;
            }
            // Assigning null is allowed; Serialize then writes no entries, and the Deserialize
            // methods put a new empty list in its place.
            set
            {
                this.m_apChanges = value;
                m_isHave_apChanges = true;
            }
        }

        #endregion
        
    }

}
