/*
 * Converts a message of three varint numbers (wire fields 1 to 3) to and from protocol buffer
 * bytes with the SilentOrbit ProtocolParser helpers. Each Deserialize overload either creates an
 * instance or takes one, then runs one of three reading loops. One loop reads to the end of the
 * stream, one reads up to a varint length prefix, and one reads up to a length the caller gives.
 * Every loop assigns through the property setters, so the has_ flags switch on for each field
 * seen. Serialize writes all three fields whatever the flags say.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_BATTLE_BAN_PICK
    {

        /// <summary>
        /// Each value is paired with a presence flag that only its property setter sets and nothing
        /// here clears, so a 0 that was explicitly assigned or received still counts as present.
        /// </summary>
        private bool m_isHave_CardGuid;
        private ulong m_CardGuid;
        private bool m_isHave_pickRound;
        private int m_pickRound;
        private bool m_isHave_pickStep;
        private int m_pickStep;

        public CG_BATTLE_BAN_PICK()
        {

        }
        /// <summary>
        /// The one-argument overloads start from a new instance, so fields missing from the input
        /// stay 0 with their has_ flag false.
        /// </summary>
        public static CG_BATTLE_BAN_PICK Deserialize(Stream stream)
        {
            CG_BATTLE_BAN_PICK instance = new CG_BATTLE_BAN_PICK();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_BATTLE_BAN_PICK DeserializeLengthDelimited(Stream stream)
        {
            CG_BATTLE_BAN_PICK instance = new CG_BATTLE_BAN_PICK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_BATTLE_BAN_PICK DeserializeLength(Stream stream, int length)
        {
            CG_BATTLE_BAN_PICK instance = new CG_BATTLE_BAN_PICK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_BATTLE_BAN_PICK Deserialize(byte[] buffer)
        {
            CG_BATTLE_BAN_PICK instance = new CG_BATTLE_BAN_PICK();
            // The array is treated as one whole message with no length prefix, and reading ends at
            // the array's end.
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: fields absent from the buffer keep their earlier values
        /// and flags.
        /// </summary>
        public static CG_BATTLE_BAN_PICK Deserialize(byte[] buffer, CG_BATTLE_BAN_PICK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// The normal exit is ReadByte returning -1 at end of stream, so an empty stream returns
        /// the instance unchanged. The loop also trusts that the stream holds nothing after this
        /// message.
        /// </summary>
        public static CG_BATTLE_BAN_PICK Deserialize(Stream stream, CG_BATTLE_BAN_PICK instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    return instance;
                }
                // A tag byte is field number * 8 + wire type, so 8, 16 and 24 are fields 1, 2 and
                // 3 as varints. If a field appears twice, the later value wins.
                switch (num)
                {
                    case 8:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The 64-bit varint is truncated to int, which restores a negative value
                        // written by Serialize. For example, -1 was sent as 0xFFFFFFFFFFFFFFFF and
                        // casts back to -1.
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte begins a key that ReadKey finishes decoding, and fields with
                // unknown numbers are skipped by their wire type so that messages with extra
                // fields still parse.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so it is taken as corrupt input and
                // leads to the exception after the loop.
                if (field == 0u)
                {
                    break;
                }
                ProtocolParser.SkipKey(stream, key);
            }
            throw new Exception("Invalid field id: 0, something went wrong in the stream");
        }

        public static CG_BATTLE_BAN_PICK DeserializeLengthDelimited(Stream stream, CG_BATTLE_BAN_PICK instance)
        {
            // The varint prefix plus the current Position gives an absolute end offset, so the
            // stream must support Position. For example, a prefix of 6 with the body starting at
            // 11 ends the read at 17.
            long num = (long)((ulong)ProtocolParser.ReadUInt32(stream));
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Reaching end of stream before the end offset means the prefix claimed more bytes
                // than the stream holds.
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            // A value that runs across the end offset leaves Position past it, and this is
            // reported as an error instead of being accepted.
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        public static CG_BATTLE_BAN_PICK DeserializeLength(Stream stream, int length, CG_BATTLE_BAN_PICK instance)
        {
            // Works like the length-delimited reader, but the caller supplies the body length
            // instead of the stream.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new EndOfStreamException();
                }
                switch (num2)
                {
                    case 8:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.pickRound = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0u)
                {
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                }
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position > num)
            {
                throw new InvalidOperationException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Writes all three fields on every call, so a new instance becomes six bytes:
        /// 8,0,16,0,24,0. A negative int is sign-extended to ulong, and its varint takes ten bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_BATTLE_BAN_PICK instance)
        {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.CardGuid);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.pickRound);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.pickStep);
        }

        public static byte[] SerializeToBytes(CG_BATTLE_BAN_PICK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body goes into its own array first because its length has to be written, as a
        /// varint, before it. A six-byte body therefore becomes a seven-byte record.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_BATTLE_BAN_PICK instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }


        public bool has_CardGuid
        {
            get
            {
                return m_isHave_CardGuid;
            }
        }
        public ulong CardGuid
        {
            get
            {
                return m_CardGuid;
            }
            set
            {
                m_CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }
        public bool has_pickRound
        {
            get
            {
                return m_isHave_pickRound;
            }
        }
        public int pickRound
        {
            get
            {
                return m_pickRound;
            }
            set
            {
                m_pickRound = value;
                m_isHave_pickRound = true;
            }
        }
        public bool has_pickStep
        {
            get
            {
                return m_isHave_pickStep;
            }
        }
        public int pickStep
        {
            get
            {
                return m_pickStep;
            }
            set
            {
                m_pickStep = value;
                m_isHave_pickStep = true;
            }
        }
    }

}
