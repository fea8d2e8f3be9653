/*
 * Encodes and decodes a message holding an int roleID, a bool isPlaySpawnAnim and a nested
 * RoleSync, using the Protocol Buffers wire format. Each property setter also raises a presence
 * flag. Serialize writes only the scalars whose flag is set, and writes sync whenever it is
 * non-null. Every Deserialize overload creates or takes an instance and passes each key byte to
 * ReadField, reading either to end of stream or, through ReadUntil, up to a byte limit. Decoding
 * into an existing instance merges, so fields absent from the input keep their earlier values.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{

    [global::System.Serializable]
    public class AddRoleEvent
    {

        /// <summary>
        /// Presence flag for roleID. Only the setter raises it and nothing here clears it, so once
        /// roleID is assigned, even to 0, Serialize writes it.
        /// </summary>
        private bool m_isHave_roleID;
        private int m_roleID;
        public bool has_roleID{get{return m_isHave_roleID;}}
        public int roleID
        {
            get { return m_roleID; }
            set {
                m_roleID = value;
                m_isHave_roleID = true;
            }
        }

        private bool m_isHave_isPlaySpawnAnim;
        private bool m_isPlaySpawnAnim;
        public bool has_isPlaySpawnAnim{get{return m_isHave_isPlaySpawnAnim;}}
        public bool isPlaySpawnAnim
        {
            get { return m_isPlaySpawnAnim; }
            set {
                m_isPlaySpawnAnim = value;
                m_isHave_isPlaySpawnAnim = true;
            }
        }

        /// <summary>
        /// Raised by the sync setter, but Serialize decides by checking sync for null rather than
        /// this flag.
        /// </summary>
        private bool m_isHave_sync;
        private ProtobufPacket.RoleSync m_sync;
        public bool has_sync{get{return m_isHave_sync;}}
        public ProtobufPacket.RoleSync sync
        {
            get { return m_sync; }
            set {
                m_sync = value;
                m_isHave_sync = true;
            }
        }

        public AddRoleEvent()
        {
        }

        /// <summary>
        /// Reads until end of stream, so the stream must hold this one message and nothing after
        /// it.
        /// </summary>
        public static AddRoleEvent Deserialize(global::System.IO.Stream stream)
        {
            AddRoleEvent result = new AddRoleEvent();
            Deserialize(stream, result);
            return result;
        }

        public static AddRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            AddRoleEvent result = new AddRoleEvent();
            DeserializeLengthDelimited(stream, result);
            return result;
        }

        public static AddRoleEvent DeserializeLength(global::System.IO.Stream stream, int length)
        {
            AddRoleEvent result = new AddRoleEvent();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static AddRoleEvent Deserialize(byte[] buffer)
        {
            AddRoleEvent result = new AddRoleEvent();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, result);
            return result;
        }

        public static AddRoleEvent Deserialize(byte[] buffer, AddRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static AddRoleEvent Deserialize(global::System.IO.Stream stream, AddRoleEvent instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        /// <summary>
        /// The prefix counts the bytes after itself, so Position is added once the prefix is read.
        /// For example, a prefix of 5 that ends at position 10 gives a limit of 15. The stream must
        /// report Position.
        /// </summary>
        public static AddRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream, AddRoleEvent instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static AddRoleEvent DeserializeLength(global::System.IO.Stream stream, int length, AddRoleEvent instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Stops only when Position lands exactly on limit. A field that runs past it throws
        /// InvalidOperationException, and end of stream before it throws EndOfStreamException.
        /// </summary>
        private static AddRoleEvent ReadUntil(global::System.IO.Stream stream, long limit, AddRoleEvent instance)
        {
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                ReadField(stream, keyByte, instance);
            }
            return instance;
        }

        private static void ReadField(global::System.IO.Stream stream, int keyByte, AddRoleEvent instance)
        {
            // Known keys fit in one byte: field number shifted left three bits, OR'd with the wire
            // type. So 8 is field 1 as a varint, 16 is field 2 as a varint, and 26 is (3 << 3) |
            // 2, field 3 length-delimited. A repeated scalar overwrites the earlier value.
            switch (keyByte)
            {
                case 8:
                    // The varint is read as 64 bits and truncated to int. This undoes the sign
                    // extension applied on write, so -1 written with all 64 bits set reads back as
                    // -1.
                    instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.isPlaySpawnAnim = ProtocolParser.ReadBool(stream);
                    return;
                case 26:
                    // An existing sync is decoded into rather than replaced, so repeated field-3
                    // entries merge into one RoleSync.
                    if (instance.sync == null)
                        instance.sync = ProtobufPacket.RoleSync.DeserializeLengthDelimited(stream);
                    else
                        ProtobufPacket.RoleSync.DeserializeLengthDelimited(stream, instance.sync);
                    return;
            }
            // Any other key is parsed in full, since it may span several bytes, and its value is
            // skipped by wire type. Field number 0 is rejected.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, AddRoleEvent instance)
        {
            if (instance.has_roleID)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
            }
            if (instance.has_isPlaySpawnAnim)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isPlaySpawnAnim);
            }
            if (instance.sync != null)
            {
                stream.WriteByte(26);
                // The nested message goes to a scratch stream first because its length prefix must
                // be written before it.
                using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                {
                    ProtobufPacket.RoleSync.Serialize(ms, instance.sync);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the whole backing array, which can be longer than the
                    // data, so only length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }

        public static byte[] SerializeToBytes(AddRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a UInt32 byte count followed by the body, the layout DeserializeLengthDelimited
        /// reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, AddRoleEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
