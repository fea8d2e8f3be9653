/*
 * Converts a create-user reply between its C# form and the protocol buffer wire format. The reply
 * carries result as varint field 1, read as the RESULT enum, and user as length-delimited field 2,
 * which holds a nested _User message. The code here handles only the outer keys and framing; the
 * nested bytes are passed to _User's own Serialize and DeserializeLengthDelimited. The reader
 * loops differ only in where they stop: at the end of the stream, at a varint length prefix, or at
 * a length the caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_CREATE_USER_RET
    {
        /// <summary>
        /// Reads until the stream ends, so the reply must be the last data in the stream.
        /// </summary>
        public static GC_CREATE_USER_RET Deserialize(Stream stream)
        {
            GC_CREATE_USER_RET instance = new GC_CREATE_USER_RET();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_CREATE_USER_RET DeserializeLengthDelimited(Stream stream)
        {
            GC_CREATE_USER_RET instance = new GC_CREATE_USER_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_CREATE_USER_RET DeserializeLength(Stream stream, int length)
        {
            GC_CREATE_USER_RET instance = new GC_CREATE_USER_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CREATE_USER_RET Deserialize(byte[] buffer)
        {
            GC_CREATE_USER_RET instance = new GC_CREATE_USER_RET();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields missing from the buffer keep their values, and an
        /// existing user object is filled in place.
        /// </summary>
        public static GC_CREATE_USER_RET Deserialize(byte[] buffer, GC_CREATE_USER_RET instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_CREATE_USER_RET Deserialize(Stream stream, GC_CREATE_USER_RET instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key 8 is field 1 as a varint and key 18 is field 2 length-delimited, following
                // (field << 3) | wire type.
                switch (keyByte)
                {
                    case 8:
                        // The varint is cast straight to RESULT, so a number with no named member
                        // is stored as it is.
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // A new _User is created only when none exists; otherwise the current
                        // object is passed in to be filled.
                        if (instance.user == null)
                            instance.user = ProtobufPacket._User.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._User.DeserializeLengthDelimited(stream, instance.user);
                        continue;
                }
                // Unknown keys are decoded in full and skipped by their wire type, so fields this
                // class does not handle are passed over. Field 0 never occurs in valid data, so it
                // stops the read.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field != 0U)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            return instance;
        }
            
        public static GC_CREATE_USER_RET DeserializeLengthDelimited(Stream stream, GC_CREATE_USER_RET instance)
        {
            // The limit is the length prefix plus the position after it; bytes beyond it belong to
            // whatever follows in the stream.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += (long)stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.user == null)
                            instance.user = ProtobufPacket._User.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._User.DeserializeLengthDelimited(stream, instance.user);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if ((int)field != 0)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // Rejects a field that ran past the declared length, so the method never returns with
            // the stream positioned inside the next message.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_CREATE_USER_RET DeserializeLength(Stream stream, int length, GC_CREATE_USER_RET instance)
        {
            // Uses the caller's length and reads no prefix; a length of 0 returns the instance
            // untouched.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.user == null)
                            instance.user = ProtobufPacket._User.DeserializeLengthDelimited(stream);
                        else
                            ProtobufPacket._User.DeserializeLengthDelimited(stream, instance.user);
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
        /// result is written every time, even when unset, so a default instance encodes as the two
        /// bytes 8 and 0. user is written only when it is non-null.
        /// </summary>
        public static void Serialize(Stream stream, GC_CREATE_USER_RET instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
            if (instance.user != null)
            {
                stream.WriteByte((byte)18);
                // The nested message goes through a temporary stream first because its length has
                // to be written before its bytes.
                using (var ms = new MemoryStream())
                {
                    ProtobufPacket._User.Serialize(ms, instance.user);
                    uint msLen = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, msLen);
                    // GetBuffer returns the stream's internal array, which can be longer than the
                    // data, so only msLen bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)msLen);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_CREATE_USER_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a byte array first so the total length can be written as a varint before
        /// the payload.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CREATE_USER_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        private bool m_isHave_result;
        public bool has_result
        {
          get { return m_isHave_result; }
        }
        private RESULT m_result;

        public RESULT result
        {
          get { return m_result; }
          set
          {
            m_result = (RESULT)value;
            m_isHave_result = true;
          }
        }

        /// <summary>
        /// Set by the user setter, including when a reader assigns a new _User. Filling an existing
        /// user in place does not change it, and assigning null still sets it to true.
        /// </summary>
        private bool m_isHave_user;
        public bool has_user
        {
          get { return m_isHave_user; }
        }
        private _User m_user;

        public _User user
        {
          get { return m_user; }
          set
          {
            m_user = value;
            m_isHave_user = true;
          }
        }


    }
}
