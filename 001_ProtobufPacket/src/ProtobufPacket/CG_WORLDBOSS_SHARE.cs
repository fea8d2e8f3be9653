/*
 * Encodes and decodes one message in the protocol-buffer wire format, using
 * SilentOrbit.ProtocolBuffers.ProtocolParser: a 64-bit BossGuid, an int ShareType and a list of
 * 64-bit receiver ids. The scalar setters record presence flags that Serialize checks, while the
 * list is written whenever it is not null. Every Deserialize overload leads into one of three
 * loops, which differ only in how the message end is found: end of stream, a varint length prefix,
 * or a length the caller supplies. SerializeLengthDelimited builds the body through
 * SerializeToBytes and writes its length first, matching what DeserializeLengthDelimited expects
 * to read.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_WORLDBOSS_SHARE
    {
        /// <summary>
        /// Set by any assignment through BossGuid, even of 0, and never cleared. Serialize emits
        /// field 1 only while this flag is true, so an instance whose BossGuid was never assigned
        /// encodes without it.
        /// </summary>
        private bool m_isHave_BossGuid;
        private ulong m_BossGuid;
        public bool has_BossGuid
        {
            get { return m_isHave_BossGuid; }
        }
        public ulong BossGuid
        {
            get { return m_BossGuid; }
            set
            {
                m_BossGuid = value;
                m_isHave_BossGuid = true;
            }
        }
        private bool m_isHave_ShareType;
        private int m_ShareType;
        public bool has_ShareType
        {
            get { return m_isHave_ShareType; }
        }
        public int ShareType
        {
            get { return m_ShareType; }
            set
            {
                m_ShareType = value;
                m_isHave_ShareType = true;
            }
        }
        /// <summary>
        /// For the list, the flag changes only when the setter assigns a list. Adding items or
        /// deserializing leaves it false, and Serialize never reads it; Serialize tests the list
        /// for null instead.
        /// </summary>
        private bool m_isHave_ReceiverGuidList;
        private global::System.Collections.Generic.List<ulong> m_ReceiverGuidList = new global::System.Collections.Generic.List<ulong>();
        public bool has_ReceiverGuidList
        {
            get { return m_isHave_ReceiverGuidList; }
        }
        public global::System.Collections.Generic.List<ulong> ReceiverGuidList
        {
            get { return m_ReceiverGuidList; }
            set
            {
                m_ReceiverGuidList = value;
                m_isHave_ReceiverGuidList = true;
            }
        }
        public CG_WORLDBOSS_SHARE()
        {
        }
        /// <summary>
        /// The single-argument convenience overloads create a fresh instance and pass it to the
        /// matching stream loop, so the result holds only what the input carried.
        /// </summary>
        public static ProtobufPacket.CG_WORLDBOSS_SHARE Deserialize(global::System.IO.Stream stream)
        {
            ProtobufPacket.CG_WORLDBOSS_SHARE instance = new ProtobufPacket.CG_WORLDBOSS_SHARE();
            Deserialize(stream, instance);
            return instance;
        }
        public static ProtobufPacket.CG_WORLDBOSS_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            ProtobufPacket.CG_WORLDBOSS_SHARE instance = new ProtobufPacket.CG_WORLDBOSS_SHARE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static ProtobufPacket.CG_WORLDBOSS_SHARE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            ProtobufPacket.CG_WORLDBOSS_SHARE instance = new ProtobufPacket.CG_WORLDBOSS_SHARE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static ProtobufPacket.CG_WORLDBOSS_SHARE Deserialize(byte[] buffer)
        {
            ProtobufPacket.CG_WORLDBOSS_SHARE instance = new ProtobufPacket.CG_WORLDBOSS_SHARE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Decodes into an instance the caller supplies. Scalars found in the buffer overwrite
        /// existing values, and receiver ids are appended after whatever the list already holds, so
        /// reusing an instance accumulates ids.
        /// </summary>
        public static ProtobufPacket.CG_WORLDBOSS_SHARE Deserialize(byte[] buffer, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so the entire rest of the stream is taken as
        /// one message. A stream that is already at its end yields an instance with nothing set.
        /// </summary>
        public static ProtobufPacket.CG_WORLDBOSS_SHARE Deserialize(global::System.IO.Stream stream, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            // This restores the list if a caller assigned null, so the Add calls below cannot fail
            // on a null list.
            if (instance.ReceiverGuidList == null)
                instance.ReceiverGuidList = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A single-byte key is (field << 3) | wire type. Here 8, 16 and 24 are fields 1, 2
                // and 3, each with wire type 0 (varint).
                switch (keyByte)
                {
                    case 8:
                        instance.BossGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The value is read as a 64-bit varint and narrowed. A negative int that
                        // was written sign-extended comes back unchanged, and a larger value keeps
                        // only its low 32 bits; for example, 4294967297 becomes 1.
                        instance.ShareType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ReceiverGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                // Any other key, including the multi-byte keys of fields numbered 16 or higher, is
                // decoded in full and its value is skipped, so unknown fields are tolerated. Field
                // number 0 is not legal on the wire and aborts decoding.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// The first varint gives the body length, and adding the current position turns it into an
        /// absolute end offset, so the stream must support Position. Landing exactly on the limit
        /// ends the loop, overshooting it throws InvalidOperationException, and running out of
        /// bytes before the limit throws EndOfStreamException.
        /// </summary>
        public static ProtobufPacket.CG_WORLDBOSS_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            if (instance.ReceiverGuidList == null)
                instance.ReceiverGuidList = new global::System.Collections.Generic.List<ulong>();
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.BossGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ShareType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ReceiverGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, except that the length comes from the
        /// caller and no prefix is read. A length of 0 returns at once with nothing decoded.
        /// </summary>
        public static ProtobufPacket.CG_WORLDBOSS_SHARE DeserializeLength(global::System.IO.Stream stream, int length, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            if (instance.ReceiverGuidList == null)
                instance.ReceiverGuidList = new global::System.Collections.Generic.List<ulong>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.BossGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ShareType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.ReceiverGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        /// <summary>
        /// Writes fields in number order, and each list item repeats its own key instead of being
        /// packed. For example, BossGuid 5, ShareType 2 and receivers 7 and 9 produce 08 05 10 02
        /// 18 07 18 09.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            if (instance.has_BossGuid == true)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.BossGuid);
            }
            if (instance.has_ShareType == true)
            {
                stream.WriteByte(16);
                // The int is sign-extended to ulong, so a negative ShareType takes ten varint
                // bytes; the int cast when reading restores it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ShareType);
            }
            if (instance.ReceiverGuidList != null)
            {
                foreach (ulong i in instance.ReceiverGuidList)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
                }
            }
        }
        /// <summary>
        /// Serializes into a growable MemoryStream, and ToArray returns only the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// For example, a 6-byte body goes out as 06 followed by the six bytes. A body of 128 bytes
        /// or more gets a prefix of two or more bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, ProtobufPacket.CG_WORLDBOSS_SHARE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
