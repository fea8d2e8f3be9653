/*
 * Converts a create-user request between its C# form and the protocol buffer wire format, using
 * the SilentOrbit ProtocolParser helpers. Four fields travel on the wire: name as field 1, a
 * length-delimited string, and sex, each dyeColorItem entry and skin as varint fields 2, 3 and 4.
 * The three reader loops share the same key switch and differ only in where they stop: at the end
 * of the stream, at a varint length prefix, or at a length the caller gives. The writers emit the
 * same keys in field order, and each setter records a has_ flag that stays true once set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CREATE_USER
    {
        /// <summary>
        /// Reads until the stream ends, so the message must be the last data in the stream; framed
        /// messages need DeserializeLengthDelimited or DeserializeLength.
        /// </summary>
        public static CG_CREATE_USER Deserialize(Stream stream)
        {
            CG_CREATE_USER instance = new CG_CREATE_USER();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_CREATE_USER DeserializeLengthDelimited(Stream stream)
        {
            CG_CREATE_USER instance = new CG_CREATE_USER();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CREATE_USER DeserializeLength(Stream stream, int length)
        {
            CG_CREATE_USER instance = new CG_CREATE_USER();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CREATE_USER Deserialize(byte[] buffer)
        {
            CG_CREATE_USER instance = new CG_CREATE_USER();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one: fields absent from the buffer keep their
        /// old values, and dye colours are appended to the existing list.
        /// </summary>
        public static CG_CREATE_USER Deserialize(byte[] buffer, CG_CREATE_USER instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CREATE_USER Deserialize(Stream stream, CG_CREATE_USER instance)
        {
            // The setter can store null and case 24 adds to the list, so the list is recreated
            // here before any element can arrive.
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // A key byte is (field << 3) | wire type, so 10 is field 1 length-delimited, and
                // 16, 24 and 32 are fields 2 to 4 as varints; single-byte keys cover only fields 1
                // to 15.
                switch (keyByte)
                {
                    case 10:
                        instance.name = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        // A negative int is written as a sign-extended 64-bit varint, and the cast
                        // back keeps the low 32 bits, so -1 goes out as 0xFFFFFFFFFFFFFFFF and
                        // comes back as -1.
                        instance.sex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Each repeated value arrives with its own key 24. It is added through the
                        // getter, which leaves has_dyeColorItem unchanged.
                        instance.dyeColorItem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.skin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte starts a key that ReadKey decodes, including multi-byte keys for
                // higher field numbers, and SkipKey skips it by its wire type. Field 0 cannot
                // occur in valid data, so it aborts the read.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field != 0U)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            return instance;
        }
            
        public static CG_CREATE_USER DeserializeLengthDelimited(Stream stream, CG_CREATE_USER instance)
        {
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<int>();
            // The length prefix is counted from the position just after it: a prefix of 5 read at
            // position 0 leaves position 1, so the limit is 6.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += (long)stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Inside a framed message the stream must not end before the limit, so end of
                // stream is an error here and not a normal stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.name = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.sex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dyeColorItem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.skin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if ((int)field != 0)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // A field that ran across the limit leaves the position beyond it. This is rejected so
            // that no message is returned after it has swallowed bytes of the next one.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static CG_CREATE_USER DeserializeLength(Stream stream, int length, CG_CREATE_USER instance)
        {
            if (instance.dyeColorItem == null)
                instance.dyeColorItem = new List<int>();
            // The caller gives the length; nothing is read from the stream for it. A length of 0
            // returns the instance unchanged. A negative length skips the loop and then fails the
            // limit check.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.name = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.sex = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dyeColorItem.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.skin = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field != 0U)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// name is required and throws when null. sex and skin are written every time, even if
        /// never set. dyeColorItem writes one key-value pair per element, and none for an empty or
        /// null list.
        /// </summary>
        public static void Serialize(Stream stream, CG_CREATE_USER instance)
        {
            if (instance.name == null)
                throw new ArgumentNullException("name", "Required by proto specification.");
            stream.WriteByte((byte)10);
            // WriteBytes puts the length of the UTF-8 bytes before them, as wire type 2 needs for
            // key 10.
            ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.name));
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
            if (instance.dyeColorItem != null)
                foreach (int val in instance.dyeColorItem)
                {
                  stream.WriteByte((byte)24);
                  ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            stream.WriteByte((byte)32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.skin);
        }

        /// <summary>
        /// Serializes into a MemoryStream and copies out only the written bytes; no length prefix
        /// is added.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CREATE_USER instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is serialized first so its byte count can be written as a varint prefix, the
        /// layout DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CREATE_USER instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        private bool m_isHave_name;
        /// <summary>
        /// Each has_ flag is set by the matching setter, including when deserialization assigns the
        /// field, and nothing here resets it to false.
        /// </summary>
        public bool has_name
        {
          get { return m_isHave_name; }
        }
        private string m_name;

        public string name
        {
          get { return m_name; }
          set
          {
            m_name = value;
            m_isHave_name = true;
          }
        }

        private bool m_isHave_sex;
        public bool has_sex
        {
          get { return m_isHave_sex; }
        }
        private int m_sex;

        public int sex
        {
          get { return m_sex; }
          set
          {
            m_sex = (int)value;
            m_isHave_sex = true;
          }
        }

        /// <summary>
        /// Becomes true only when a list is assigned through the setter, which the readers do only
        /// when they replace a null list; adding elements to the current list does not set it.
        /// </summary>
        private bool m_isHave_dyeColorItem;
        public bool has_dyeColorItem
        {
          get { return m_isHave_dyeColorItem; }
        }

        private List<int> m_dyeColorItem = new List<int>();

        public List<int> dyeColorItem
        {
          get
          {
            return m_dyeColorItem;
          }
          set
          {
            m_dyeColorItem = value;
            m_isHave_dyeColorItem = true;
          }
        }

        private bool m_isHave_skin;
        public bool has_skin
        {
          get { return m_isHave_skin; }
        }
        private int m_skin;

        public int skin
        {
          get { return m_skin; }
          set
          {
            m_skin = (int)value;
            m_isHave_skin = true;
          }
        }
    }
}
