/*
 * Holds six optional 32-bit integers and reads and writes them as protocol buffer varint fields 1
 * to 6. Each field pairs a value with a presence flag that only its setter turns on. Serialize
 * writes just the flagged fields, in field order, and the three parse loops assign through the
 * setters, so parsed fields become flagged too. The loops differ only in their stop rule: end of
 * stream for Deserialize, a leading varint byte count for DeserializeLengthDelimited, and a count
 * the caller gives for DeserializeLength. Keys other than the six known ones are decoded and
 * skipped through ProtocolParser.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class VersionInfo {
        public VersionInfo() {}
        /// <summary>
        /// Presence flags start false, so a new instance serializes to zero bytes; nothing here
        /// clears a flag, so once a field is set it is always written.
        /// </summary>
        private bool m_isHave_gameVersion = false;
        private int m_gameVersion = default(int);
        private bool m_isHave_programVersion = false;
        private int m_programVersion = default(int);
        private bool m_isHave_clientUpdateVersion = false;
        private int m_clientUpdateVersion = default(int);
        private bool m_isHave_privateResourceVersion = false;
        private int m_privateResourceVersion = default(int);
        private bool m_isHave_tableVersion = false;
        private int m_tableVersion = default(int);
        private bool m_isHave_luaVersion = false;
        private int m_luaVersion = default(int);
        /// <summary>
        /// Treats the rest of the stream as one message; when more data follows, the
        /// length-delimited form is the one that stops in time.
        /// </summary>
        public static global::ProtobufPacket.VersionInfo Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.VersionInfo instance = new global::ProtobufPacket.VersionInfo();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads a varint prefix first and pairs with SerializeLengthDelimited.
        /// </summary>
        public static global::ProtobufPacket.VersionInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.VersionInfo instance = new global::ProtobufPacket.VersionInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// length is the body size in bytes, with no prefix present in the stream.
        /// </summary>
        public static global::ProtobufPacket.VersionInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.VersionInfo instance = new global::ProtobufPacket.VersionInfo();
            DeserializeLength(stream, length, instance);
            return instance;            
        }
        /// <summary>
        /// An empty buffer yields an instance with every flag false.
        /// </summary>
        public static global::ProtobufPacket.VersionInfo Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.VersionInfo instance = new global::ProtobufPacket.VersionInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields present in buffer overwrite the instance's values; absent ones keep their values
        /// and flags.
        /// </summary>
        public static global::ProtobufPacket.VersionInfo Deserialize(byte[] buffer, global::ProtobufPacket.VersionInfo instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::ProtobufPacket.VersionInfo Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.VersionInfo instance)
        {
            // All six fields are varints, so unlike messages with fixed-width fields no
            // BinaryReader is needed.
            while(true)
            {
                // Keys for fields 1 to 15 fit in one byte, so each known key is matched as a
                // single byte before the general key decoder is tried.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is field 1 << 3 | wire type 0 (varint). The value is read as 64 bits and
                    // cast to int, which keeps the low 32 bits: -1, written by Serialize as the
                    // 10-byte varint of 0xFFFFFFFFFFFFFFFF, comes back as -1.
                    case 8:
                        instance.gameVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 16 is field 2 with varint type; the key steps by 8 for each field number, up
                    // to 48 for field 6.
                    case 16:
                        instance.programVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.clientUpdateVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.privateResourceVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.tableVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.luaVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Unknown field numbers, and known numbers with a wire type other than varint
                    // (for example 9, field 1 with wire type 1), land here; the key is finished
                    // and its value skipped by wire type.
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 cannot occur in a valid message, so reading it ends the
                        // parse with an exception.
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static VersionInfo DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.VersionInfo instance)
        {
            // The varint prefix turns into the absolute end position. Example: a 4-byte body
            // holding fields 1 and 2 with values below 128, read from position 0 with a 1-byte
            // prefix, gives limit 5.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // Reading Position requires a stream that supports it; a zero prefix skips the loop
            // and returns the instance as it was.
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // End of stream before limit means the prefix claimed more bytes than remain.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.gameVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.programVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.clientUpdateVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.privateResourceVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.tableVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.luaVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            // Position passes limit only when a varint or skipped value ran over the declared end,
            // and that becomes an exception here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static VersionInfo DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.VersionInfo instance)
        {
            // A negative length puts limit below Position, so the loop never runs and the check
            // below throws; 0 returns the instance unchanged.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.gameVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.programVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.clientUpdateVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.privateResourceVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.tableVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.luaVersion = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Same skipping as in the other loops, so a value that runs past length is
                    // caught by the check after the loop.
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes flagged fields in ascending field number, whatever order they were set in; a
        /// flagged 0 still costs two bytes, the key and a single 0 byte.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.VersionInfo instance)
        {
            if (instance.has_gameVersion)
            {
                stream.WriteByte(8);
                // Casting int to ulong sign-extends, so a negative value becomes a 10-byte varint,
                // while 300 takes two bytes, 0xAC 0x02.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gameVersion);
            }
            if (instance.has_programVersion)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.programVersion);
            }
            if (instance.has_clientUpdateVersion)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.clientUpdateVersion);
            }
            if (instance.has_privateResourceVersion)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.privateResourceVersion);
            }
            if (instance.has_tableVersion)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tableVersion);
            }
            if (instance.has_luaVersion)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.luaVersion);
            }
        }

        /// <summary>
        /// ToArray returns only the written bytes; with all six fields set to values under 128,
        /// that is 12 bytes.
        /// </summary>
        public static byte[] SerializeToBytes(VersionInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes fully first so the byte count is known before the varint prefix is written;
        /// the output is what DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, VersionInfo instance)
        {
            byte[] buf = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buf.Length);
            stream.Write(buf, 0, buf.Length);
        }

        public bool has_gameVersion
        {
            get{ return m_isHave_gameVersion;}
        }
        public int gameVersion
        {
            get{ return m_gameVersion;}
            // Assigning any value, 0 included, marks gameVersion present; each of the other five
            // setters follows the same rule.
            set{
                m_gameVersion = value;
                m_isHave_gameVersion = true;
            }
        }
        public bool has_programVersion
        {
            get{ return m_isHave_programVersion;}
        }
        public int programVersion
        {
            get{ return m_programVersion;}
            set{
                m_programVersion = value;
                m_isHave_programVersion = true;
            }
        }
        public bool has_clientUpdateVersion
        {
            get{ return m_isHave_clientUpdateVersion;}
        }
        public int clientUpdateVersion
        {
            get{ return m_clientUpdateVersion;}
            set{
                m_clientUpdateVersion = value;
                m_isHave_clientUpdateVersion = true;
            }
        }
        public bool has_privateResourceVersion
        {
            get{ return m_isHave_privateResourceVersion;}
        }
        public int privateResourceVersion
        {
            get{ return m_privateResourceVersion;}
            set{
                m_privateResourceVersion = value;
                m_isHave_privateResourceVersion = true;
            }
        }
        public bool has_tableVersion
        {
            get{ return m_isHave_tableVersion;}
        }
        public int tableVersion
        {
            get{ return m_tableVersion;}
            set{
                m_tableVersion = value;
                m_isHave_tableVersion = true;
            }
        }
        public bool has_luaVersion
        {
            get{ return m_isHave_luaVersion;}
        }
        /// <summary>
        /// Field 6, key byte 48 on the wire; as with the others, its flag follows the setter and
        /// not the value.
        /// </summary>
        public int luaVersion
        {
            get{ return m_luaVersion;}
            set{
                m_luaVersion = value;
                m_isHave_luaVersion = true;
            }
        }
    }
}
