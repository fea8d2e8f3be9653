/*
 * Holds three optional fields, a 64-bit id and two strings, and converts them to and from protocol
 * buffer wire format with the SilentOrbit ProtocolParser helpers. Every static Deserialize
 * overload creates or receives an instance and ends in one of three read loops. The loops differ
 * only in where they stop: at end of stream, at the end given by a varint length prefix read
 * first, or after a byte count the caller gives. Serialize writes the fields in field-number
 * order, and SerializeToBytes and SerializeLengthDelimited build on it. A message written with
 * SerializeLengthDelimited is read back with DeserializeLengthDelimited.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_RICHMAN_PRESENT
    {
        /// <summary>
        /// Presence flag for m_Guid, set by the Guid setter and never cleared; Serialize writes
        /// Guid only when it is true, so an assigned 0 is still sent.
        /// </summary>
        private bool m_isHave_Guid = false;
        private ulong m_Guid;
        /// <summary>
        /// Set on any OpenId assignment, even null; Serialize does not read it and writes OpenId
        /// whenever the string is non-null.
        /// </summary>
        private bool m_isHave_OpenId = false;
        private string m_OpenId;
        private bool m_isHave_MyNickName = false;
        private string m_MyNickName;

        public CG_RICHMAN_PRESENT()
        {
        }

        /// <summary>
        /// Parses until the stream reports its end, so any bytes after the message are read as
        /// further fields of it.
        /// </summary>
        public static CG_RICHMAN_PRESENT Deserialize(System.IO.Stream stream)
        {
            CG_RICHMAN_PRESENT instance = new CG_RICHMAN_PRESENT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_RICHMAN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_RICHMAN_PRESENT instance = new CG_RICHMAN_PRESENT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_RICHMAN_PRESENT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_RICHMAN_PRESENT instance = new CG_RICHMAN_PRESENT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_RICHMAN_PRESENT Deserialize(byte[] buffer)
        {
            CG_RICHMAN_PRESENT instance = new CG_RICHMAN_PRESENT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields in the buffer overwrite its values, and fields
        /// absent from the buffer keep what it held.
        /// </summary>
        public static CG_RICHMAN_PRESENT Deserialize(byte[] buffer, CG_RICHMAN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

   public static CG_RICHMAN_PRESENT Deserialize(System.IO.Stream stream, CG_RICHMAN_PRESENT instance)
        {

            while (true)
            {
                // Known fields fit a one-byte key, (field number << 3) | wire type, so the switch
                // tests raw bytes: 8 is field 1 as a varint, and 18 and 26 are fields 2 and 3,
                // both length-delimited. A return of -1 is the normal exit.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Reads a varint byte count and then that many UTF-8 bytes; if the field
                        // repeats, the last value wins.
                        instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.MyNickName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;                   
                    default:
                        // Other bytes, including the first byte of a multi-byte key for field
                        // numbers above 15, are decoded as a full key and the value is skipped, so
                        // unknown fields are dropped rather than rejected.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field numbers start at 1, so field 0, as from a stray 0x00 byte, means
                        // the data is corrupt or misaligned.
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_RICHMAN_PRESENT DeserializeLengthDelimited(System.IO.Stream stream, CG_RICHMAN_PRESENT instance)
        {
            // The prefix counts body bytes only; adding Position makes it an absolute end, e.g.
            // prefix 6 with Position 10 after it gives end 16. The stream must support Position.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Running out before the declared end is an error here, unlike in the unbounded
                // loop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.MyNickName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that straddles the end is read whole before the loop test runs again, so the
            // overshoot is caught only here, after the instance has been partly filled.
            if (stream.Position > length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;

        }

        /// <summary>
        /// Same bounded loop, but the caller gives the body length; a length of 0 leaves the
        /// instance unchanged.
        /// </summary>
        public static CG_RICHMAN_PRESENT DeserializeLength(System.IO.Stream stream, int length, CG_RICHMAN_PRESENT instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.OpenId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.MyNickName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position > limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }


        /// <summary>
        /// Writes fields in field-number order. Example: Guid = 1, OpenId = "ab", MyNickName null
        /// gives 08 01 12 02 61 62; an empty string still writes its key and a zero length.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_RICHMAN_PRESENT instance)
        {
            if (instance.has_Guid)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
            }
            if (instance.OpenId != null)
            {
                stream.WriteByte(18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
            }

            if (instance.MyNickName != null)
            {
                stream.WriteByte(26);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.MyNickName));
            }
          
        }

        public static byte[] SerializeToBytes(CG_RICHMAN_PRESENT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body goes to a temporary array first because its length must precede it as a varint:
        /// a 6-byte body becomes 06 followed by the 6 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_RICHMAN_PRESENT instance)
        {
            byte[] buffer = CG_RICHMAN_PRESENT.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        public bool has_Guid
        {
            get
            {
                return m_isHave_Guid;
            }
        }

        public ulong Guid
        {
            get { return m_Guid; }
            set
            {
                m_Guid = value;
                m_isHave_Guid = true;
            }
        }

        public bool has_OpenId
        {
            get
            {
                return m_isHave_OpenId;
            }
        }

        public string OpenId
        {
            get { return m_OpenId; }
            set
            {
                m_OpenId = value;
                m_isHave_OpenId = true;
            }
        }

        public bool has_MyNickName
        {
            get
            {
                return m_isHave_MyNickName;
            }
        }

        public string MyNickName
        {
            get { return m_MyNickName; }
            set
            {
                m_MyNickName = value;
                m_isHave_MyNickName = true;
            }
        }
    }
}
