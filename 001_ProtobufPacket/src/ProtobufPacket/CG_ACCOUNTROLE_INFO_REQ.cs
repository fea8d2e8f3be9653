/*
 * Encodes and decodes a protocol-buffer message holding a repeated string field 1 (OpenIdList) and
 * a bool field 2 (isEnd). Each Deserialize loop first makes sure the list exists and resets isEnd
 * to false. It then appends each field-1 string to the list, assigns field 2, and skips unknown
 * fields by wire type. Serialize writes every list entry as a UTF-8 length-delimited string, and
 * writes isEnd only when its presence flag is set.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_ACCOUNTROLE_INFO_REQ
    {
        public CG_ACCOUNTROLE_INFO_REQ() { }
        private bool m_isHave_OpenIdList;
        /// <summary>
        /// Starts as an empty list, not null, while has_OpenIdList stays false. The flag turns true
        /// only when the property setter runs, and Serialize does not check it.
        /// </summary>
        private List<string> m_OpenIdList = new List<string>();
        public bool has_OpenIdList
        {
            get { return m_isHave_OpenIdList; }
        }
        public List<string> OpenIdList
        {
            get { return m_OpenIdList; }
            // Replaces the whole list and marks it present. Assigning null also marks it present,
            // and Serialize then writes no field-1 entries.
            set
            {
                m_OpenIdList = value;
                m_isHave_OpenIdList = true;
            }
        }

        private bool m_isHave_isEnd;
        private bool m_isEnd;
        public bool has_isEnd
        {
            get { return m_isHave_isEnd; }
        }
        public bool isEnd
        {
            get { return m_isEnd; }
            set
            {
                m_isEnd = value;
                m_isHave_isEnd = true;
            }
        }

        public static CG_ACCOUNTROLE_INFO_REQ Deserialize(Stream stream)
        {
            CG_ACCOUNTROLE_INFO_REQ instance = new CG_ACCOUNTROLE_INFO_REQ();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ACCOUNTROLE_INFO_REQ DeserializeLengthDelimited(Stream stream)
        {
            CG_ACCOUNTROLE_INFO_REQ instance = new CG_ACCOUNTROLE_INFO_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ACCOUNTROLE_INFO_REQ DeserializeLength(Stream stream, int length)
        {
            CG_ACCOUNTROLE_INFO_REQ instance = new CG_ACCOUNTROLE_INFO_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ACCOUNTROLE_INFO_REQ Deserialize(byte[] buffer)
        {
            CG_ACCOUNTROLE_INFO_REQ instance = new CG_ACCOUNTROLE_INFO_REQ();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CG_ACCOUNTROLE_INFO_REQ Deserialize(byte[] buffer, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// When the list is null it is replaced through the setter, which also sets has_OpenIdList.
        /// Entries already in the list are kept, so decoding into a reused instance appends to
        /// them.
        /// </summary>
        public static CG_ACCOUNTROLE_INFO_REQ Deserialize(Stream stream, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new List<string>();
            // Goes through the setter, so has_isEnd is true after any decode even when field 2 was
            // absent. A message without field 2 therefore reads as isEnd = false, marked present.
            instance.isEnd = false;
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 10:
                        // Tag 10 is field 1 with wire type 2 (length-delimited). Each occurrence
                        // adds one string, so repeated values keep their stream order.
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        // Tag 16 is field 2 as a varint, and a later occurrence overwrites an
                        // earlier one.
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_ACCOUNTROLE_INFO_REQ DeserializeLengthDelimited(Stream stream, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new List<string>();
            instance.isEnd = false;
            // The prefix and limit are read after the list and isEnd are prepared. A zero-length
            // message therefore still leaves isEnd false and marked present.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 10:
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_ACCOUNTROLE_INFO_REQ DeserializeLength(Stream stream, int length, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            if (instance.OpenIdList == null)
                instance.OpenIdList = new List<string>();
            instance.isEnd = false;
            long limit = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    case 10:
                        instance.OpenIdList.Add(ProtocolParser.ReadString(stream));
                        continue;
                    case 16:
                        instance.isEnd = ProtocolParser.ReadBool(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                if (key.Field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            // Every entry is written whenever the list is non-null, regardless of has_OpenIdList.
            // An empty list adds no bytes.
            if (instance.OpenIdList != null)
            {
                List<string>.Enumerator enumerator = instance.OpenIdList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    stream.WriteByte(10);
                    // Each string becomes tag 10, then a varint byte count, then its UTF-8 bytes.
                    // For example, "ab" is written as 0A 02 61 62.
                    ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(enumerator.Current));
                }
            }
            // isEnd is written only if it was assigned. With the entry above, a list of ["ab"] and
            // isEnd = true gives 0A 02 61 62 10 01.
            if (instance.has_isEnd)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isEnd);
            }
        }
        public static byte[] SerializeToBytes(CG_ACCOUNTROLE_INFO_REQ instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the body's byte count as a varint ahead of the body, matching what
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ACCOUNTROLE_INFO_REQ instance)
        {
            byte[] buffer = CG_ACCOUNTROLE_INFO_REQ.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
