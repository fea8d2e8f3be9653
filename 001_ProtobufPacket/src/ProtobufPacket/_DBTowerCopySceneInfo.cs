/*
 * Reads and writes a record of three optional integer fields, with keys 8, 16 and 24, in the
 * protocol buffers wire format through the SilentOrbit ProtocolParser. Deserialization comes in
 * three forms that differ only in how the end of the message is found, and all of them assign
 * through the property setters so that each field read raises its has_ flag. Serialize emits only
 * the fields whose flags are set, and the two byte and length-prefixed helpers wrap it. Unlike the
 * other records in this namespace it has no list, so no per-call list setup is done before
 * reading.
 */
namespace ProtobufPacket
{

    [System.Serializable]
    public class _DBTowerCopySceneInfo
    {
        /// <summary>
        /// All three has_ flags start false, so an untouched instance serializes to zero bytes.
        /// </summary>
        public _DBTowerCopySceneInfo() {}

        /// <summary>
        /// Consumes everything up to end of stream; nothing may follow the message in that stream.
        /// </summary>
        public static _DBTowerCopySceneInfo Deserialize(global::System.IO.Stream stream)
        {
            _DBTowerCopySceneInfo instance = new _DBTowerCopySceneInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBTowerCopySceneInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTowerCopySceneInfo instance = new _DBTowerCopySceneInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBTowerCopySceneInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTowerCopySceneInfo instance = new _DBTowerCopySceneInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole buffer is taken as one message.
        /// </summary>
        public static _DBTowerCopySceneInfo Deserialize(byte[] buffer)
        {
            _DBTowerCopySceneInfo instance = new _DBTowerCopySceneInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields missing from the buffer keep the instance's earlier values and flags, so reading
        /// into a reused instance merges rather than replaces.
        /// </summary>
        public static _DBTowerCopySceneInfo Deserialize(byte[] buffer, _DBTowerCopySceneInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops over key bytes until ReadByte reports end of stream, which is the normal way this
        /// variant finishes.
        /// </summary>
        public static _DBTowerCopySceneInfo Deserialize(global::System.IO.Stream stream, _DBTowerCopySceneInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key bytes are field number times 8 plus wire type 0, so 8, 16 and 24 are fields
                // 1 to 3 as varints; anything else, including these fields with a different wire
                // type, is skipped.
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is truncated to int, so negative values written by
                        // Serialize round-trip; for example lastIssue 5 arrives as 08 05.
                        instance.lastIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.lastPassLevelNomal = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.lastPassLevelHard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Multi-byte keys and unknown fields are parsed here and skipped whole according
                // to their wire type.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // A zero field number cannot occur in valid data and signals that the reader has
                // lost its place.
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DBTowerCopySceneInfo DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTowerCopySceneInfo instance)
        {
            // The prefix is a varint, and the limit is measured from the position after it; a
            // prefix of 4 ending at position 1 gives a limit of 5.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // An exact match ends the message; overshooting means a field crossed the declared
                // length, which throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit means the data is shorter than its prefix
                // claimed.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.lastIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.lastPassLevelNomal = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.lastPassLevelHard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DBTowerCopySceneInfo DeserializeLength(global::System.IO.Stream stream, int length, _DBTowerCopySceneInfo instance)
        {
            // The caller's length is counted from the current position, with no prefix to read.
            long limit = stream.Position + length;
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
                switch (keyByte)
                {
                    case 8:
                        instance.lastIssue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.lastPassLevelNomal = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.lastPassLevelHard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Writes fields 1 to 3 in order, each only if its flag is set; a field assigned 0 is still
        /// written as two bytes, key and 00.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBTowerCopySceneInfo instance)
        {
            if (instance.has_lastIssue)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong yields a 64-bit two's complement value in the
                // default unchecked context, which takes the full 10-byte varint.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastIssue);
            }
            if (instance.has_lastPassLevelNomal)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastPassLevelNomal);
            }
            if (instance.has_lastPassLevelHard)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lastPassLevelHard);
            }
        }

        public static byte[] SerializeToBytes(_DBTowerCopySceneInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // Returns a copy trimmed to the bytes written, not the stream's internal buffer.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its length can be written as the varint prefix
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTowerCopySceneInfo instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        

        /// <summary>
        /// Each field pairs a value with a presence flag that Serialize checks instead of comparing
        /// against 0.
        /// </summary>
        private bool m_isHave_lastIssue;
        private int m_lastIssue;

        /// <summary>
        /// ×îºóÒ»ÆÚ¸±±¾
        /// </summary>
        public bool has_lastIssue
        {
            get { return m_isHave_lastIssue; }
        }
        /// <summary>
        /// ×îºóÒ»ÆÚ¸±±¾
        /// </summary>
        public int lastIssue
        {
            get { return m_lastIssue; }
            // Assigning any value, including 0, marks the field present; no member resets the
            // flag.
            set 
            { 
                this.m_lastIssue = value;
                m_isHave_lastIssue = true;
            }
        }

        
        private bool m_isHave_lastPassLevelNomal;
        private int m_lastPassLevelNomal;

        /// <summary>
        /// Êó°æ×îºóÒ»ÌìÍ¨¹ý¹Ø¿¨
        /// </summary>
        public bool has_lastPassLevelNomal
        {
            get { return m_isHave_lastPassLevelNomal; }
        }
        /// <summary>
        /// Êó°æ×îºóÒ»ÌìÍ¨¹ý¹Ø¿¨
        /// </summary>
        public int lastPassLevelNomal
        {
            get { return m_lastPassLevelNomal; }
            // Same rule as lastIssue: the setter alone decides whether Serialize writes field 2.
            set 
            { 
                this.m_lastPassLevelNomal = value;
                m_isHave_lastPassLevelNomal = true;
            }
        }

        
        private bool m_isHave_lastPassLevelHard;
        private int m_lastPassLevelHard;

        /// <summary>
        /// ÆäËû°æ×îºóÒ»ÌìÍ¨¹ý¹Ø¿¨
        /// </summary>
        public bool has_lastPassLevelHard
        {
            get { return m_isHave_lastPassLevelHard; }
        }
        /// <summary>
        /// ÆäËû°æ×îºóÒ»ÌìÍ¨¹ý¹Ø¿¨
        /// </summary>
        public int lastPassLevelHard
        {
            get { return m_lastPassLevelHard; }
            // Same rule again: field 3 is written only after this setter has been called at least
            // once.
            set 
            { 
                this.m_lastPassLevelHard = value;
                m_isHave_lastPassLevelHard = true;
            }
        }
    }
    
}
