/*
 * Encodes and decodes a message of two ints, killerID and roleID, in the Protocol Buffers wire
 * format. Setters mark each field present, and Serialize emits only marked fields. Every
 * Deserialize overload sends each key byte to ReadField, reading either to end of stream or,
 * through ReadUntil, up to a byte limit. Reading into an existing instance overwrites only the
 * fields found in the input.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{

    [global::System.Serializable]
    public class KillRoleEvent
    {

        /// <summary>
        /// Set by the killerID setter and never reset here. It makes Serialize write killerID even
        /// when its value is 0.
        /// </summary>
        private bool m_isHave_killerID;
        private int m_killerID;
        public bool has_killerID{get{return m_isHave_killerID;}}
        public int killerID
        {
            get { return m_killerID; }
            set {
                m_killerID = value;
                m_isHave_killerID = true;
            }
        }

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

        public KillRoleEvent()
        {
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must end where the message ends.
        /// </summary>
        public static KillRoleEvent Deserialize(global::System.IO.Stream stream)
        {
            KillRoleEvent result = new KillRoleEvent();
            Deserialize(stream, result);
            return result;
        }

        public static KillRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            KillRoleEvent result = new KillRoleEvent();
            DeserializeLengthDelimited(stream, result);
            return result;
        }

        public static KillRoleEvent DeserializeLength(global::System.IO.Stream stream, int length)
        {
            KillRoleEvent result = new KillRoleEvent();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static KillRoleEvent Deserialize(byte[] buffer)
        {
            KillRoleEvent result = new KillRoleEvent();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, result);
            return result;
        }

        public static KillRoleEvent Deserialize(byte[] buffer, KillRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream is exhausted, with no length limit, merging fields into instance.
        /// </summary>
        public static KillRoleEvent Deserialize(global::System.IO.Stream stream, KillRoleEvent instance)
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
        /// Reads the UInt32 prefix, then adds the current Position. For example, a prefix of 6 read
        /// ending at position 2 gives a limit of 8.
        /// </summary>
        public static KillRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream, KillRoleEvent instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static KillRoleEvent DeserializeLength(global::System.IO.Stream stream, int length, KillRoleEvent instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Ends only when Position hits limit exactly. Overshooting throws
        /// InvalidOperationException, and hitting end of stream before the limit throws
        /// EndOfStreamException.
        /// </summary>
        private static KillRoleEvent ReadUntil(global::System.IO.Stream stream, long limit, KillRoleEvent instance)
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

        private static void ReadField(global::System.IO.Stream stream, int keyByte, KillRoleEvent instance)
        {
            // 8 is field 1 with wire type 0 and 16 is field 2 with wire type 0. Both are matched
            // as single bytes, and a repeated field overwrites the earlier value.
            switch (keyByte)
            {
                case 8:
                    // The 64-bit varint is truncated to int, so a negative killerID sign-extended
                    // on write reads back unchanged.
                    instance.killerID = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                    return;
            }
            // Any other key is decoded fully, since it may take more than one byte, then skipped
            // by wire type. Field 0 throws.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, KillRoleEvent instance)
        {
            if (instance.has_killerID)
            {
                stream.WriteByte(8);
                // Casting to ulong sign-extends negative ids, producing a ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.killerID);
            }
            if (instance.has_roleID)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
            }
        }

        /// <summary>
        /// ToArray yields only the bytes Serialize wrote.
        /// </summary>
        public static byte[] SerializeToBytes(KillRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixing the body with its UInt32 length lets DeserializeLengthDelimited find where the
        /// message stops.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, KillRoleEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
