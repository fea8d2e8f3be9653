/*
 * Holds a message made of a ulong under field 1 and a repeated list of nested _GuildTreasureBox
 * records under field 2, and converts it to and from protobuf wire format. The readers share one
 * loop: tag 8 sets guildid from a varint. Each tag 18 (field 2, length-delimited) reads one nested
 * record through _GuildTreasureBox.DeserializeLengthDelimited and appends it to Data. Serialize
 * writes guildid when its flag is set, then each list element as its own length-prefixed block,
 * keeping the element order of Data on the wire.
 */
using System.Collections.Generic;
using PD.SDK;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_GUILD_TREASURE_BOX
    {
        /// <summary>
        /// Data starts as an empty list rather than null, so a fresh instance can be filled with
        /// Add straight away.
        /// </summary>
        public GC_GUILD_TREASURE_BOX() { }

        public static GC_GUILD_TREASURE_BOX Deserialize(Stream stream) 
        {
            GC_GUILD_TREASURE_BOX instance = new GC_GUILD_TREASURE_BOX();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_BOX DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_TREASURE_BOX instance = new GC_GUILD_TREASURE_BOX();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_GUILD_TREASURE_BOX DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_TREASURE_BOX instance = new GC_GUILD_TREASURE_BOX();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_GUILD_TREASURE_BOX Deserialize(byte[] buffer)
        {
            GC_GUILD_TREASURE_BOX instance = new GC_GUILD_TREASURE_BOX();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reusing an instance appends the decoded elements to whatever Data already holds, since
        /// the list is not cleared before reading.
        /// </summary>
        public static GC_GUILD_TREASURE_BOX Deserialize(byte[] buffer, GC_GUILD_TREASURE_BOX instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static GC_GUILD_TREASURE_BOX Deserialize(Stream stream, GC_GUILD_TREASURE_BOX instance)
        {
            // The null check only matters when a caller assigned null to Data; restoring a list
            // through the setter also marks has_Data as set.
            if (instance.Data == null)
                instance.Data = new List<_GuildTreasureBox>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                        {
                            // A later tag 8 overwrites an earlier one, so the last guildid in the
                            // stream wins.
                            instance.guildid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            // Each occurrence of tag 18 carries one element. The nested reader
                            // consumes that element's own length prefix and stops at its end, then
                            // this loop resumes at the next key. Elements are added to the list,
                            // not through the setter, so parsing leaves has_Data unchanged.
                            instance.Data.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
                            continue;
                        }

                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static GC_GUILD_TREASURE_BOX DeserializeLengthDelimited(Stream stream, GC_GUILD_TREASURE_BOX instance)
        {
            if (instance.Data == null)
                instance.Data = new List<_GuildTreasureBox>();
            // The outer end covers every nested element. A nested element whose own prefix reaches
            // past that end leaves Position beyond it, which raises the read-past error below.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // The stream ending before the declared end is treated as truncated data.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        {
                            instance.guildid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.Data.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
                            continue;
                        }

                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        public static GC_GUILD_TREASURE_BOX DeserializeLength(Stream stream, int length, GC_GUILD_TREASURE_BOX instance)
        {
            if (instance.Data == null)
                instance.Data = new List<_GuildTreasureBox>();
            // The caller's length bounds the whole message, including every nested element.
            long num = stream.Position + length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        {
                            instance.guildid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.Data.Add(_GuildTreasureBox.DeserializeLengthDelimited(stream));
                            continue;
                        }

                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        /// <summary>
        /// Data is written whenever the list is non-null, independent of has_Data, and an empty
        /// list writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_TREASURE_BOX instance)
        {
            if (instance.has_guildid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guildid);
            }
            if (instance.Data != null)
            {
                foreach (_GuildTreasureBox element in instance.Data)
                {
                    stream.WriteByte(18);
                    // Each element is serialized into its own MemoryStream first because its byte
                    // length must go before its body.
                    using (var ms = new MemoryStream())
                    {
                        _GuildTreasureBox.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only the first length bytes are copied. For
                        // example, an element with only TableID = 3 serializes to 8, 3, so the
                        // output here is 18, 2, 8, 3.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_GUILD_TREASURE_BOX instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The outer prefix counts the guildid bytes plus every element's tag, prefix and body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_TREASURE_BOX instance)
        {
            byte[] bytes = GC_GUILD_TREASURE_BOX.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Set only by the guildid setter and never reset.
        /// </summary>
        private bool m_isHave_guildid = false;
        public bool has_guildid
        {
            get { return this.m_isHave_guildid; }
        }

        private ulong m_guildid = default(ulong);
        public ulong guildid
        {
            get { return this.m_guildid; }
            set { m_guildid = value; m_isHave_guildid = true; }
        }
        /// <summary>
        /// Raised only when Data is assigned through the setter; adding to the list, or
        /// deserializing into the default list, leaves it false.
        /// </summary>
        private bool m_isHave_Data = false;
        public bool has_Data
        {
            get { return this.m_isHave_Data; }
        }

        private List<_GuildTreasureBox> m_Data = new List<_GuildTreasureBox>();
        public List<_GuildTreasureBox> Data
        {
            get { return this.m_Data; }
            set { m_Data = value; m_isHave_Data = true; }
        }
    }

}
