/*
 * Encodes and decodes a message with an int roleID and a bool isForReplace in the Protocol Buffers
 * wire format. Setters record presence, and Serialize writes only fields that were assigned. Every
 * Deserialize overload feeds each key byte to ReadField, reading either to end of stream or,
 * through ReadUntil, up to a limit from a length prefix or a caller-given length.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{

    [global::System.Serializable]
    public class DeleteRoleEvent
    {

        /// <summary>
        /// Raised only by the roleID setter and never cleared here. It is what Serialize checks, so
        /// an unassigned roleID is left out rather than sent as 0.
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

        private bool m_isHave_isForReplace;
        private bool m_isForReplace;
        public bool has_isForReplace{get{return m_isHave_isForReplace;}}
        public bool isForReplace
        {
            get { return m_isForReplace; }
            set {
                m_isForReplace = value;
                m_isHave_isForReplace = true;
            }
        }

        public DeleteRoleEvent()
        {
        }

        /// <summary>
        /// Consumes the stream to its end, so it suits a stream holding exactly one message.
        /// </summary>
        public static DeleteRoleEvent Deserialize(global::System.IO.Stream stream)
        {
            DeleteRoleEvent result = new DeleteRoleEvent();
            Deserialize(stream, result);
            return result;
        }

        public static DeleteRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DeleteRoleEvent result = new DeleteRoleEvent();
            DeserializeLengthDelimited(stream, result);
            return result;
        }

        /// <summary>
        /// length is counted from the current Position, so the caller must already have consumed
        /// any prefix or header.
        /// </summary>
        public static DeleteRoleEvent DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DeleteRoleEvent result = new DeleteRoleEvent();
            DeserializeLength(stream, length, result);
            return result;
        }

        public static DeleteRoleEvent Deserialize(byte[] buffer)
        {
            DeleteRoleEvent result = new DeleteRoleEvent();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, result);
            return result;
        }

        /// <summary>
        /// Decodes into the caller's instance, so previously set fields the buffer does not mention
        /// keep their values.
        /// </summary>
        public static DeleteRoleEvent Deserialize(byte[] buffer, DeleteRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static DeleteRoleEvent Deserialize(global::System.IO.Stream stream, DeleteRoleEvent instance)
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
        /// The UInt32 prefix is read first and added to the Position that follows it. For example,
        /// a prefix of 3 read ending at position 7 gives a limit of 10.
        /// </summary>
        public static DeleteRoleEvent DeserializeLengthDelimited(global::System.IO.Stream stream, DeleteRoleEvent instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            return ReadUntil(stream, limit, instance);
        }

        public static DeleteRoleEvent DeserializeLength(global::System.IO.Stream stream, int length, DeleteRoleEvent instance)
        {
            long limit = stream.Position + length;
            return ReadUntil(stream, limit, instance);
        }

        /// <summary>
        /// Exits only when Position equals limit exactly. A value crossing the limit throws
        /// InvalidOperationException, and running out of bytes first throws EndOfStreamException.
        /// </summary>
        private static DeleteRoleEvent ReadUntil(global::System.IO.Stream stream, long limit, DeleteRoleEvent instance)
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

        private static void ReadField(global::System.IO.Stream stream, int keyByte, DeleteRoleEvent instance)
        {
            // Key byte 8 is field 1 and 16 is field 2, both varints, since the key is the field
            // number times 8 plus the wire type. The last occurrence of a field wins.
            switch (keyByte)
            {
                case 8:
                    // Truncating the 64-bit varint to int restores negative roleIDs that were
                    // sign-extended on write.
                    instance.roleID = (int)ProtocolParser.ReadUInt64(stream);
                    return;
                case 16:
                    instance.isForReplace = ProtocolParser.ReadBool(stream);
                    return;
            }
            // Unmatched keys, possibly spanning several bytes, are decoded and their values
            // skipped according to wire type. Field 0 is treated as a corrupt stream.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }

        public static void Serialize(global::System.IO.Stream stream, DeleteRoleEvent instance)
        {
            if (instance.has_roleID)
            {
                stream.WriteByte(8);
                // A negative roleID becomes a large ulong and so takes a ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
            }
            if (instance.has_isForReplace)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isForReplace);
            }
        }

        /// <summary>
        /// ToArray copies only the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(DeleteRoleEvent instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The byte count goes first as a UInt32 so a reader can stop at the message's end.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DeleteRoleEvent instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
