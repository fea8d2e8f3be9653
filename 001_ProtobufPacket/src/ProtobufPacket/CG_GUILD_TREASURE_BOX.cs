/*
 * Holds a message of two int fields and two ulong fields and converts it to and from protobuf wire
 * format using SilentOrbit's ProtocolParser. Each field pairs a value with a presence flag that
 * its setter raises. Serialize writes only the flagged fields, as varints under tags 8, 16, 24 and
 * 32 (fields 1 to 4). The static factory overloads create a fresh instance and hand it to one of
 * three readers. Deserialize consumes a stream to its end, DeserializeLengthDelimited first reads
 * a varint byte count, and DeserializeLength takes the count as an argument.
 * SerializeLengthDelimited writes the matching prefix, so its output can be read back by
 * DeserializeLengthDelimited.
 */
using PD.SDK;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_GUILD_TREASURE_BOX
    {
        /// <summary>
        /// All fields start at their defaults with every presence flag false, so a new instance
        /// serializes to zero bytes.
        /// </summary>
        public CG_GUILD_TREASURE_BOX() { }

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold this message alone;
        /// any bytes that follow would be parsed as more fields.
        /// </summary>
        public static CG_GUILD_TREASURE_BOX Deserialize(Stream stream) 
        {
            CG_GUILD_TREASURE_BOX instance = new CG_GUILD_TREASURE_BOX();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static CG_GUILD_TREASURE_BOX DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_TREASURE_BOX instance = new CG_GUILD_TREASURE_BOX();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes from the current position, for callers that already know the
        /// message size from their own framing.
        /// </summary>
        public static CG_GUILD_TREASURE_BOX DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_TREASURE_BOX instance = new CG_GUILD_TREASURE_BOX();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole buffer is taken as one message, and an empty array yields an instance with no
        /// flags set.
        /// </summary>
        public static CG_GUILD_TREASURE_BOX Deserialize(byte[] buffer)
        {
            CG_GUILD_TREASURE_BOX instance = new CG_GUILD_TREASURE_BOX();
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites only the fields present in the buffer; fields absent there keep the values
        /// and presence flags the instance already had.
        /// </summary>
        public static CG_GUILD_TREASURE_BOX Deserialize(byte[] buffer, CG_GUILD_TREASURE_BOX instance)
        {
            using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_TREASURE_BOX Deserialize(Stream stream, CG_GUILD_TREASURE_BOX instance)
        {
            while (true)
            {
                // Each key for this message fits in a single byte because a field number 1 to 4
                // with wire type 0 encodes as (field << 3) | 0, giving 8, 16, 24 and 32.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                        {
                            // The varint is read as 64 bits and cast down, keeping the low 32
                            // bits. A negative TableID therefore round-trips: -1 is written as
                            // 0xFFFFFFFFFFFFFFFF and becomes -1 again here.
                            instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }

                    // Other first bytes, including a known field number sent with another wire
                    // type (field 1 as length-delimited is byte 10), are decoded into a key and
                    // skipped, so extra fields do not stop parsing.
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            // Field number 0 is not valid in protobuf, so a key that decodes to it
                            // means the reader is out of step with the data.
                            if (field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

            return instance;
        }
        public static CG_GUILD_TREASURE_BOX DeserializeLengthDelimited(Stream stream, CG_GUILD_TREASURE_BOX instance)
        {
            // The prefix is a varint byte count, and adding the position after it gives the
            // absolute end. For example, a prefix of 5 read at position 0 leaves Position at 1 and
            // sets the end to 6. Reading Position requires a seekable stream.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Stopping exactly at the end is the normal exit. If a field value runs past the
                // end, Position ends up beyond it and the read is rejected.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unbounded reader, running out of data before the declared end is an
                // error here.
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        {
                            instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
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
        public static CG_GUILD_TREASURE_BOX DeserializeLength(Stream stream, int length, CG_GUILD_TREASURE_BOX instance)
        {
            // Same bounded loop as the length-delimited reader, but the byte count comes from the
            // caller and no prefix is consumed; a length of 0 returns at once without reading.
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
                            instance.TableID = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Index = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.OwnerPlayerGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.ScoopPlayerGuid = ProtocolParser.ReadUInt64(stream);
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
        /// Fields are written in field-number order and only when their presence flag is set. A
        /// field explicitly set to 0 is still written, while one never assigned is left out.
        /// </summary>
        public static void Serialize(Stream stream, CG_GUILD_TREASURE_BOX instance)
        {
            if (instance.has_TableID)
            {
                stream.WriteByte(8);
                // Casting an int to ulong sign-extends it, so negative values take ten bytes on
                // the wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.TableID);
            }
            if (instance.has_Index)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
            }
            if (instance.has_OwnerPlayerGuid)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, instance.OwnerPlayerGuid);
            }
            if (instance.has_ScoopPlayerGuid)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, instance.ScoopPlayerGuid);
            }
        }

        /// <summary>
        /// ToArray copies the written bytes into a new array sized to them before the stream is
        /// disposed.
        /// </summary>
        public static byte[] SerializeToBytes(CG_GUILD_TREASURE_BOX instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array first because the length prefix must be known before
        /// the body is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_TREASURE_BOX instance)
        {
            byte[] bytes = CG_GUILD_TREASURE_BOX.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Presence flags are raised only by the property setters and never cleared. Once a field
        /// is assigned, every later Serialize call writes it.
        /// </summary>
        private bool m_isHave_TableID = false;
        public bool has_TableID
        {
            get { return this.m_isHave_TableID; }
        }

        private int m_TableID = default(int);
        public int TableID
        {
            get { return this.m_TableID; }
            // Assigning even the default value marks the field present.
            set { m_TableID = value; m_isHave_TableID = true; }
        }
        private bool m_isHave_Index = false;
        public bool has_Index
        {
            get { return this.m_isHave_Index; }
        }

        private int m_Index = default(int);
        public int Index
        {
            get { return this.m_Index; }
            set { m_Index = value; m_isHave_Index = true; }
        }
        private bool m_isHave_OwnerPlayerGuid = false;
        public bool has_OwnerPlayerGuid
        {
            get { return this.m_isHave_OwnerPlayerGuid; }
        }

        private ulong m_OwnerPlayerGuid = default(ulong);
        public ulong OwnerPlayerGuid
        {
            get { return this.m_OwnerPlayerGuid; }
            set { m_OwnerPlayerGuid = value; m_isHave_OwnerPlayerGuid = true; }
        }
        private bool m_isHave_ScoopPlayerGuid = false;
        public bool has_ScoopPlayerGuid
        {
            get { return this.m_isHave_ScoopPlayerGuid; }
        }

        private ulong m_ScoopPlayerGuid = default(ulong);
        public ulong ScoopPlayerGuid
        {
            get { return this.m_ScoopPlayerGuid; }
            set { m_ScoopPlayerGuid = value; m_isHave_ScoopPlayerGuid = true; }
        }
    }

}
