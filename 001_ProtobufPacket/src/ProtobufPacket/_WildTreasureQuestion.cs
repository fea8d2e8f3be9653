/*
 * Encodes and decodes a protobuf message with five optional fields: three integers, an unsigned
 * 64-bit id and a UTF-8 string. Each decoder walks the key bytes, sends known one-byte keys to
 * typed readers and skips anything else. Values are assigned through the property setters, so
 * every decoded field is flagged present. Serialize emits fields in ascending number order,
 * guarded by the presence flags for the numeric fields and by a null check for the string. The
 * length-delimited and fixed-length decoders stop at a computed end position instead of at end of
 * stream.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class _WildTreasureQuestion
    {
        // defined field number 1
        private bool m_isHave_QuestionId = false;
        private int m_QuestionId = 0;
        // defined field number 2
        private bool m_isHave_AssistId = false;
        private ulong m_AssistId = 0;
        // defined field number 3
        private bool m_isHave_Option = false;
        private int m_Option = 0;
        // defined field number 4
        private bool m_isHave_TreasureLevel = false;
        private int m_TreasureLevel = 0;
        // defined field number 5
        private bool m_isHave_AssistName = false;
        /// <summary>
        /// Unlike the numeric fields, this one is written or skipped according to whether the
        /// reference is null, not its presence flag.
        /// </summary>
        private string m_AssistName = null;
        public static _WildTreasureQuestion Deserialize(Stream stream)
        {
            var result = new _WildTreasureQuestion();
            Deserialize(stream, result); 
            return result;
        }
        public static _WildTreasureQuestion DeserializeLengthDelimited(Stream stream)
        {
            var result = new _WildTreasureQuestion();
            DeserializeLengthDelimited(stream, result);
            return result;
        }
        public static _WildTreasureQuestion DeserializeLength(Stream stream, int length)
        {
            var result = new _WildTreasureQuestion();
            DeserializeLength(stream, length, result);
            return result;
        }
        public static _WildTreasureQuestion Deserialize(byte[] buffer)
        {
            var inst = new _WildTreasureQuestion();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, inst);
            return inst;
        }
        public static _WildTreasureQuestion Deserialize(byte[] buffer, _WildTreasureQuestion instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fields may arrive in any order and may repeat, and the last occurrence wins. Fields
        /// absent from the stream keep whatever the passed instance already held, so a reused
        /// object is merged into rather than reset.
        /// </summary>
        public static _WildTreasureQuestion Deserialize(Stream stream, _WildTreasureQuestion instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) break;
                switch (keyByte)
                {
                    // A key is the field number shifted left three bits plus the wire type. Keys
                    // 8, 16, 24 and 32 are fields 1 to 4 as varints, and 42 is field 5 as a
                    // length-delimited string.
                    case 8:
                        instance.QuestionId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // AssistId takes the full 64-bit varint with no cast. The int fields keep
                        // only the low 32 bits.
                        instance.AssistId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Option = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureLevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        // ReadString consumes a varint byte count followed by that many bytes of
                        // text.
                        instance.AssistName = ProtocolParser.ReadString(stream);
                        continue;
                }
                // Keys for field numbers 16 and up take more than one byte and land here together
                // with unknown fields. They are decoded from the consumed first byte and then
                // skipped.
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _WildTreasureQuestion DeserializeLengthDelimited(Stream stream, _WildTreasureQuestion instance)
        {
            // The size prefix plus the current position gives the absolute end, so the stream must
            // support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.QuestionId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AssistId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Option = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureLevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.AssistName = ProtocolParser.ReadString(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _WildTreasureQuestion DeserializeLength(Stream stream, int length, _WildTreasureQuestion instance)
        {
            // The length comes from the caller rather than from a prefix, so the stream must
            // already be positioned at the message's first key.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.QuestionId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.AssistId = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Option = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.TreasureLevel = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.AssistName = ProtocolParser.ReadString(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte) keyByte, stream);
                if (key.Field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, _WildTreasureQuestion instance)
        {
            // With QuestionId = 3 and AssistId = 300 set, the output is 08 03 10 AC 02, because
            // 300 encodes as the varint bytes AC 02.
            if (instance.has_QuestionId)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so a negative value takes ten
                // varint bytes. The same holds for Option and TreasureLevel.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.QuestionId);
            }
            if (instance.has_AssistId)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.AssistId);
            }
            if (instance.has_Option)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Option);
            }
            if (instance.has_TreasureLevel)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.TreasureLevel);
            }
            // A null name is skipped even when has_AssistName is true. A non-null name is written
            // as its UTF-8 bytes behind a varint length prefix.
            if (instance.AssistName != null)
            {
                stream.WriteByte(42);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.AssistName));
            }
        }
        public static byte[] SerializeToBytes(_WildTreasureQuestion instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _WildTreasureQuestion instance)
        {
            // The whole body is built first because its length must be written as a varint ahead
            // of it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_QuestionId
        {
            get { return m_isHave_QuestionId; }
        }
        public int QuestionId
        {
            get { return m_QuestionId; }
            set
            {
                m_QuestionId = value;
                m_isHave_QuestionId = true;
            }
        }
        public bool has_AssistId
        {
            get { return m_isHave_AssistId; }
        }
        public ulong AssistId
        {
            get { return m_AssistId; }
            set
            {
                m_AssistId = value;
                m_isHave_AssistId = true;
            }
        }
        public bool has_Option
        {
            get { return m_isHave_Option; }
        }
        public int Option
        {
            get { return m_Option; }
            set
            {
                m_Option = value;
                m_isHave_Option = true;
            }
        }
        public bool has_TreasureLevel
        {
            get { return m_isHave_TreasureLevel; }
        }
        public int TreasureLevel
        {
            get { return m_TreasureLevel; }
            set
            {
                m_TreasureLevel = value;
                m_isHave_TreasureLevel = true;
            }
        }
        public bool has_AssistName
        {
            get { return m_isHave_AssistName; }
        }
        public string AssistName
        {
            get { return m_AssistName; }
            // Setting null marks the field present, but Serialize still leaves it out.
            set
            {
                m_AssistName = value;
                m_isHave_AssistName = true;
            }
        }
    }
}
