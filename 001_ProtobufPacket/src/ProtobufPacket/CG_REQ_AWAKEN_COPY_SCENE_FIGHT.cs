/*
 * Encodes and decodes a two-integer request message in the protocol buffers wire format, using
 * ProtocolParser for varints, keys and skipping. Every decoding overload leads into one of three
 * loops: read to end of stream, read a varint length prefix and then that many bytes, or read a
 * byte count the caller gives. Each loop matches the one-byte tags 8 and 16 (field 1 and field 2,
 * varint wire type) directly and skips any other field. Values are assigned through the
 * properties, so each decoded field also raises its has_ flag.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_REQ_AWAKEN_COPY_SCENE_FIGHT
    {
        /// <summary>
        /// Set only by the copySceneBaseId setter and reported by has_copySceneBaseId; Serialize
        /// does not consult it.
        /// </summary>
        private bool m_isHave_copySceneBaseId;
        
        private int m_copySceneBaseId;

        private bool m_isHave_level;
        
        private int m_level;

        public CG_REQ_AWAKEN_COPY_SCENE_FIGHT()
        {
        }

        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream)
        {
            CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance = new CG_REQ_AWAKEN_COPY_SCENE_FIGHT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance = new CG_REQ_AWAKEN_COPY_SCENE_FIGHT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance = new CG_REQ_AWAKEN_COPY_SCENE_FIGHT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole buffer counts as one message and
        /// decoding ends at the buffer's end.
        /// </summary>
        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT Deserialize(byte[] buffer)
        {
            CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance = new CG_REQ_AWAKEN_COPY_SCENE_FIGHT();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an instance the caller supplies, so fields absent from the buffer keep whatever
        /// values and has_ flags the instance already had.
        /// </summary>
        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT Deserialize(byte[] buffer, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold exactly one message with
        /// nothing after it. A field repeated in the stream overwrites the earlier value.
        /// </summary>
        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The varint is read as 64 bits and truncated to int, which reverses the
                        // sign extension Serialize applies to negative values.
                        instance.copySceneBaseId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other first byte is a multi-byte key or a key with another wire type.
                // ReadKey completes it so that SkipKey can step over that field's payload, and an
                // unknown field does not break the parse.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protocol buffers, so it signals corrupt or
                // misaligned input.
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            // The prefix length is added to the current position to give an absolute end offset,
            // so the stream must report Position.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Landing exactly on the end offset ends the message, while being past it means a
                // field's bytes crossed the declared boundary.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before the declared end is an
                // error here.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.copySceneBaseId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_REQ_AWAKEN_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            // Same bounded loop as the length-delimited form, but the caller supplies the byte
            // count instead of a prefix in the stream. A length of 0 returns the instance
            // untouched.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.copySceneBaseId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.level = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Always writes both fields, even when neither was set, so an unset field goes out as 0.
        /// For example, copySceneBaseId 5 and level 3 produce the bytes 08 05 10 03.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            stream.WriteByte((byte)8);
            // A negative int cast to ulong is sign-extended, so -1 is written as ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneBaseId);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
        }

        public static byte[] SerializeToBytes(CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a temporary array first so its length is known before writing. The
        /// four-byte example above becomes 04 08 05 10 03.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_AWAKEN_COPY_SCENE_FIGHT instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_copySceneBaseId
        {
            get{ return this.m_isHave_copySceneBaseId;}
        }

        public int copySceneBaseId
        {
            get { return this.m_copySceneBaseId; }
            // Every assignment, including 0 and the assignments made while decoding, marks the
            // field as present.
            set
            {
                this.m_copySceneBaseId = value;
                this.m_isHave_copySceneBaseId = true;
            }
        }

        public bool has_level
        {
            get{ return this.m_isHave_level;}
        }

        public int level
        {
            get { return this.m_level; }
            set
            {
                this.m_level = value;
                this.m_isHave_level = true;
            }
        }
    }
}
