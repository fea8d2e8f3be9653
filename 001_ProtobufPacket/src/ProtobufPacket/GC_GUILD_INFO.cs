/*
 * Reads and writes a protocol-buffer message with three fields: field 1 SyncType and field 3
 * SubSyncType as varint enums, and field 2 Guild as a nested length-delimited _Guild. Each
 * property setter also raises its has_ flag, so the deserialize loops, which assign through the
 * setters, mark exactly the fields found in the input. The three loops share one switch on the raw
 * key byte and differ only in where they stop; keys that match no case are decoded and skipped.
 * Serialize writes all three fields every time, whatever the has_ flags say, and needs Guild to be
 * non-null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_GUILD_INFO
    {
        /// <summary>
        /// True once SyncType has been assigned, whether by a caller or a deserializer; nothing
        /// here clears it.
        /// </summary>
        public bool has_SyncType
        {
            get { return m_isHave_SyncType; }
        }

        private bool m_isHave_SyncType;

        /// <summary>
        /// Assigning any value, including the enum's default, marks the field as present.
        /// </summary>
        public GuildInfoSyncType SyncType
        {
            get { return m_SyncType; }
            set
            {
                m_SyncType = value;
                m_isHave_SyncType = true;
            }
        }

        private GuildInfoSyncType m_SyncType;
        public bool has_Guild
        {
            get { return m_isHave_Guild; }
        }

        private bool m_isHave_Guild;

        /// <summary>
        /// Any assignment, null included, sets has_Guild, but Serialize still throws on a null
        /// Guild.
        /// </summary>
        public _Guild Guild
        {
            get { return m_Guild; }
            set
            {
                m_Guild = value;
                m_isHave_Guild = true;
            }
        }

        private _Guild m_Guild;

        public bool has_SubSyncType
        {
            get { return m_isHave_SubSyncType; }
        }

        private bool m_isHave_SubSyncType;

        /// <summary>
        /// Follows the same presence rule as SyncType and travels as field 3.
        /// </summary>
        public GuildInfoSubSyncType SubSyncType
        {
            get { return m_SubSyncType; }
            set
            {
                m_SubSyncType = value;
                m_isHave_SubSyncType = true;
            }
        }

        private GuildInfoSubSyncType m_SubSyncType;

        public GC_GUILD_INFO()
        {
        }

        /// <summary>
        /// Reads until the stream ends, so the stream must hold this message alone.
        /// </summary>
        public static GC_GUILD_INFO Deserialize(Stream stream)
        {
            GC_GUILD_INFO instance = new GC_GUILD_INFO();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_GUILD_INFO DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_INFO instance = new GC_GUILD_INFO();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reading stops after exactly length bytes from the current Position.
        /// </summary>
        public static GC_GUILD_INFO DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_INFO instance = new GC_GUILD_INFO();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_GUILD_INFO Deserialize(byte[] buffer)
        {
            GC_GUILD_INFO instance = new GC_GUILD_INFO();
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fields found in the buffer overwrite those already on instance, and fields not found
        /// keep their values. An existing Guild is merged into rather than replaced.
        /// </summary>
        public static GC_GUILD_INFO Deserialize(byte[] buffer, GC_GUILD_INFO instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static GC_GUILD_INFO Deserialize(Stream stream, GC_GUILD_INFO instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }

                // Switching on the raw first byte works because every field number here is below
                // 16, so each whole key fits in one byte: 8 is field 1 varint, 18 is field 2
                // length-delimited, and 24 is field 3 varint. A known field number arriving with
                // another wire type falls through to the generic skip.
                switch (keyByte)
                {
                    case 8:
                    {
                        // The varint is read as 64 bits and cast to the enum with no range check,
                        // so values the enum does not name are kept as they are.
                        instance.SyncType = (GuildInfoSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        // A repeated field-2 occurrence merges into the Guild already held instead
                        // of replacing it, following the protobuf rule for embedded messages.
                        if (instance.Guild == null)
                        {
                            instance.Guild = _Guild.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _Guild.DeserializeLengthDelimited(stream, instance.Guild);
                        }
                        continue;
                    }
                    case 24:
                    {
                        instance.SubSyncType = (GuildInfoSubSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                // Only keys not matched by the switch reach here, and ReadKey reads any further
                // bytes of a multi-byte key.
                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static GC_GUILD_INFO DeserializeLengthDelimited(Stream stream, GC_GUILD_INFO instance)
        {
            // Example: a prefix of 20 that leaves Position at 3 gives a limit of 23, and the loop
            // must stop exactly there.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;

            while (true)
            {
                // Overshooting happens when a nested or skipped value extends past the declared
                // length.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // The stream ending before the limit is treated as truncated input.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                    {
                        instance.SyncType = (GuildInfoSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.Guild == null)
                        {
                            instance.Guild = _Guild.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _Guild.DeserializeLengthDelimited(stream, instance.Guild);
                        }
                        continue;
                    }
                    case 24:
                    {
                        instance.SubSyncType = (GuildInfoSubSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static GC_GUILD_INFO DeserializeLength(Stream stream, int length, GC_GUILD_INFO instance)
        {
            // The caller's length takes the place of a prefix; otherwise this works like
            // DeserializeLengthDelimited.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }

                switch (keyByte)
                {
                    case 8:
                    {
                        instance.SyncType = (GuildInfoSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        if (instance.Guild == null)
                        {
                            instance.Guild = _Guild.DeserializeLengthDelimited(stream);
                        }
                        else
                        {
                            _Guild.DeserializeLengthDelimited(stream, instance.Guild);
                        }
                        continue;
                    }
                    case 24:
                    {
                        instance.SubSyncType = (GuildInfoSubSyncType) ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static void Serialize(Stream stream, GC_GUILD_INFO instance)
        {
            // Field 1 is written even when has_SyncType is false, so an unset SyncType goes out as
            // its default value, a 0 varint.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.SyncType);
            // This check comes after the field-1 write, so when it throws, the stream already
            // holds the bytes for field 1.
            if (instance.Guild == null)
                throw new ArgumentNullException("Guild", "Required by proto specification.");
            stream.WriteByte(18);

            // The nested message is written to a scratch stream first, so its length is known for
            // the varint prefix that must precede it.
            using (var ms = new MemoryStream())
            {
                _Guild.Serialize(ms, instance.Guild);
                uint msLen = (uint) ms.Length;
                ProtocolParser.WriteUInt32(stream, msLen);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // msLen bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int) msLen);
            }
            // Field 3 is also written whatever has_SubSyncType says.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong) instance.SubSyncType);
        }

        public static byte[] SerializeToBytes(GC_GUILD_INFO instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, unlike GetBuffer above.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_GUILD_INFO instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // This outer prefix is what DeserializeLengthDelimited reads to set its limit.
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
