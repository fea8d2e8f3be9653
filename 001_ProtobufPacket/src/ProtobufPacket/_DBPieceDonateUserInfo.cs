/*
 * Converts a record of six optional fields, the last a nested _MsdkPlatData message, to and from
 * the protocol-buffers wire format using SilentOrbit's ProtocolParser. Setters raise a per-field
 * presence flag. Serialize writes a numeric field only when that flag is set, and writes Name and
 * the nested message only when they are non-null. The three reading loops stop at end of stream,
 * at a varint length prefix, or at a length the caller gives, and the byte-array and stream
 * overloads all route into one of them. Unlike _DBPieceDonateTransition, no field is preset before
 * reading, so a field absent from the data stays unflagged.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBPieceDonateUserInfo 
    {
        /// <summary>
        /// Each m_isHave_ flag is set only by its setter and never cleared, so has_ reports whether
        /// a value was ever assigned or read.
        /// </summary>
        private bool m_isHave_guid = false;
        private ulong m_guid = default(ulong);

        private bool m_isHave_Name = false;
        /// <summary>
        /// Serialize checks this reference for null instead of has_Name, so a null assignment is
        /// flagged present but writes nothing.
        /// </summary>
        private global::System.String m_Name;

        private bool m_isHave_Level = false;
        private int m_Level = default(int);

        private bool m_isHave_icon = false;
        private ulong m_icon = default(ulong);

        private bool m_isHave_HeadFrame = false;
        private int m_HeadFrame = default(int);

        private bool m_isHave_msdkPlatData = false;
        /// <summary>
        /// Left null until assigned or read from field 6; later reads of field 6 merge into the
        /// same object.
        /// </summary>
        private global::ProtobufPacket._MsdkPlatData m_msdkPlatData = default(global::ProtobufPacket._MsdkPlatData);

        /// <summary>
        /// Parses until end of stream, so the stream must contain only this message.
        /// </summary>
        public static _DBPieceDonateUserInfo Deserialize(global::System.IO.Stream stream)
        {
            _DBPieceDonateUserInfo instance = new _DBPieceDonateUserInfo();
            _DBPieceDonateUserInfo.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix and stops exactly after that many bytes, which lets further
        /// data follow; this pairs with SerializeLengthDelimited.
        /// </summary>
        public static _DBPieceDonateUserInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBPieceDonateUserInfo instance = new _DBPieceDonateUserInfo();
            _DBPieceDonateUserInfo.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBPieceDonateUserInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBPieceDonateUserInfo instance = new _DBPieceDonateUserInfo();
            _DBPieceDonateUserInfo.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBPieceDonateUserInfo Deserialize(byte[] buffer)
        {
            _DBPieceDonateUserInfo instance = new _DBPieceDonateUserInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBPieceDonateUserInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields not in the buffer keep their earlier values, and the
        /// nested message merges rather than being replaced.
        /// </summary>
        public static _DBPieceDonateUserInfo Deserialize(byte[] buffer, _DBPieceDonateUserInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBPieceDonateUserInfo.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tag and value pairs until end of stream; a repeated scalar field keeps its last
        /// value.
        /// </summary>
        public static _DBPieceDonateUserInfo Deserialize(global::System.IO.Stream stream, _DBPieceDonateUserInfo instance)
        {
            while (true)
            {
                // The field numbers here are 1 to 6 in order, so the tags differ from
                // _DBPieceDonateTransition's: 18 is field 2 as a length-delimited field (2<<3|2),
                // 32 is field 4 as a varint (4<<3|0), and 50 is field 6 as a length-delimited
                // field (6<<3|2).
                int t = stream.ReadByte();
                if (t == -1)
                    break;
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        // Keeps the low 32 bits of the 64-bit varint, which undoes the (ulong)
                        // cast Serialize applies to a negative Level.
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        // Creates the nested object on its first appearance and merges later
                        // appearances into it.
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        // Unlisted bytes, meaning unknown fields or keys longer than one byte, are
                        // decoded by ReadKey and their values skipped. Field 0 is invalid in
                        // protobuf and signals misaligned reading, so it raises an exception.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBPieceDonateUserInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateUserInfo instance)
        {
            // The limit is the prefix value added to the position after the prefix: a prefix of 5
            // with Position then at 20 gives a limit of 25.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is normal; overshooting it means a value crossed
                // the declared boundary and raises an error. Both checks require a stream that
                // supports Position.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int t = stream.ReadByte();
                // Running out of data before the limit means the message is truncated, so this
                // throws instead of returning what was read.
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBPieceDonateUserInfo DeserializeLength(global::System.IO.Stream stream, int length, _DBPieceDonateUserInfo instance)
        {
            // A length of 0 makes the limit equal to the current Position, so nothing is read and
            // the instance is returned unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                int t = stream.ReadByte();
                if (t == -1)
                    throw new System.IO.EndOfStreamException();
                switch (t)
                {
                    case 8:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.Name = ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.icon = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        if (instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Emits present fields in field-number order as a tag byte then a value; an instance with
        /// nothing set produces zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPieceDonateUserInfo instance)
        {
            if (instance.has_guid) {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if (instance.Name != null) {
                stream.WriteByte(18);
                // Writes Name as UTF-8 bytes in length-delimited form under tag 18.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
            }
            if (instance.has_Level) {
                stream.WriteByte(24);
                // A negative Level becomes a large ulong and is written as a ten-byte varint; for
                // example -2 becomes 18446744073709551614.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            }
            if (instance.has_icon) {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, instance.icon);
            }
            if (instance.has_HeadFrame) {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
            }
            if (instance.msdkPlatData != null) {
                stream.WriteByte(50);
                    // Serializes the nested message into a scratch stream first because its length
                    // has to precede its bytes.
                    using (var ms = new MemoryStream())
                    {
                      _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                      uint msgLength = (uint)ms.Length;
                      ProtocolParser.WriteUInt32(stream, msgLength);
                      // The array from GetBuffer may extend past the written data, so the copy is
                      // bounded by msgLength.
                      stream.Write(ms.GetBuffer(), 0, (int)msgLength);
                    }
            }
        }

        public static byte[] SerializeToBytes(_DBPieceDonateUserInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBPieceDonateUserInfo.Serialize(ms, instance);
                // ToArray yields exactly the written bytes.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateUserInfo instance)
        {
            byte[] buffer = _DBPieceDonateUserInfo.SerializeToBytes(instance);
            // The varint length prefix is what DeserializeLengthDelimited reads to find the end of
            // the message.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_guid
        {
            get { return m_isHave_guid; }
           
        }
       
        public ulong guid
        {
            get { return m_guid; }
            // Setting any value, including 0, marks the field present, so it will be serialized.
            set { m_isHave_guid = true; m_guid = value;}
        }
        public bool has_Name
        {
            get { return m_isHave_Name; }
           
        }
       
        public global::System.String Name
        {
            get { return m_Name; }
            set { m_isHave_Name = true; m_Name = value;}
        }
        public bool has_Level
        {
            get { return m_isHave_Level; }
           
        }
       
        public int Level
        {
            get { return m_Level; }
            set { m_isHave_Level = true; m_Level = value;}
        }
        public bool has_icon
        {
            get { return m_isHave_icon; }
           
        }
       
        public ulong icon
        {
            get { return m_icon; }
            set { m_isHave_icon = true; m_icon = value;}
        }
        public bool has_HeadFrame
        {
            get { return m_isHave_HeadFrame; }
           
        }
       
        public int HeadFrame
        {
            get { return m_HeadFrame; }
            set { m_isHave_HeadFrame = true; m_HeadFrame = value;}
        }
        public bool has_msdkPlatData
        {
            get { return m_isHave_msdkPlatData; }
           
        }
       
        public global::ProtobufPacket._MsdkPlatData msdkPlatData
        {
            get { return m_msdkPlatData; }
            set { m_isHave_msdkPlatData = true; m_msdkPlatData = value;}
        }
    }
}
