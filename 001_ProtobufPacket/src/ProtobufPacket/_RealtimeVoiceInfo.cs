/*
 * Holds two optional numbers, memberId as a 32-bit int in field 1 and guid as an unsigned 64-bit
 * value in field 2. It converts them to and from protocol buffers wire format with ProtocolParser.
 * Setting either property raises its presence flag, and nothing clears it. Serialize writes only
 * flagged fields. The Deserialize overloads run one key loop, bounded by end of stream, by a
 * length prefix, or by a caller-given byte count. SerializeToBytes and SerializeLengthDelimited
 * wrap Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _RealtimeVoiceInfo
    {
        public _RealtimeVoiceInfo() { }

        private bool m_isHave_memberId = false;
        private int m_memberId;
        public bool has_memberId
        {
            get { return m_isHave_memberId; }
        }
        public int memberId
        {
            get { return m_memberId; }
            set
            {
                m_memberId = value;
                m_isHave_memberId = true;
            }
        }

        private bool m_isHave_guid = false;
        /// <summary>
        /// Stored unsigned, so the full 64-bit range round-trips without a cast.
        /// </summary>
        private ulong m_guid;
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public ulong guid
        {
            get { return m_guid; }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }


        public static _RealtimeVoiceInfo Deserialize(Stream stream)
        {
            _RealtimeVoiceInfo instance = new _RealtimeVoiceInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static _RealtimeVoiceInfo DeserializeLengthDelimited(Stream stream)
        {
            _RealtimeVoiceInfo instance = new _RealtimeVoiceInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _RealtimeVoiceInfo DeserializeLength(Stream stream, int length)
        {
            _RealtimeVoiceInfo instance = new _RealtimeVoiceInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// A null buffer makes the MemoryStream constructor throw before any decoding starts.
        /// </summary>
        public static _RealtimeVoiceInfo Deserialize(byte[] buffer)
        {
            _RealtimeVoiceInfo instance = new _RealtimeVoiceInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fields absent from the buffer keep the instance's earlier values, so a reused instance
        /// can carry stale data.
        /// </summary>
        public static _RealtimeVoiceInfo Deserialize(byte[] buffer, _RealtimeVoiceInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at end of stream, so anything after this message in the same stream would be
        /// decoded as more fields.
        /// </summary>
        public static _RealtimeVoiceInfo Deserialize(Stream stream, _RealtimeVoiceInfo instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Only single-byte keys 8 and 16 are matched directly. Every other first byte,
                // including the start of a multi-byte key for fields above 15, goes to ReadKey.
                switch (num)
                {
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            // A key whose field number is 0 is never valid, so this is treated as
                            // corrupt input rather than skipped.
                            if (key.Field == 0)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8:
                        {
                            // Narrowing from the 64-bit varint keeps the low 32 bits, so a
                            // negative memberId that was sign-extended on write returns unchanged.
                            instance.memberId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            // No cast is needed because the field type matches ReadUInt64.
                            instance.guid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }


            return instance;
        }

        public static _RealtimeVoiceInfo DeserializeLengthDelimited(Stream stream, _RealtimeVoiceInfo instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // Adding Position makes the end absolute: a prefix of 4 read when Position is 1 gives
            // an end offset of 5.
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                // End of stream before the declared end means a truncated message and is reported
                // as an exception.
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            if (key.Field == 0)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8:
                        {
                            instance.memberId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.guid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }


            // The loop can only overshoot, not stop short, so any mismatch here means a value
            // crossed the declared end.
            if (stream.Position != length)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }


        public static _RealtimeVoiceInfo DeserializeLength(Stream stream, int length, _RealtimeVoiceInfo instance)
        {
            // The caller supplies the byte count and must already have consumed any prefix. The
            // limit is computed once from the starting Position.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num)
                {
                    default:
                        {
                            Key key = ProtocolParser.ReadKey((byte)num, stream);
                            if (key.Field == 0)
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                    case 8:
                        {
                            instance.memberId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.guid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                }
            }


            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, _RealtimeVoiceInfo instance)
        {
            if (instance.has_memberId)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so for example -1 is written as
                // a ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.memberId);
            }
            if (instance.has_guid)
            {
                stream.WriteByte(16);
                // guid 300 is written as [16, 0xAC, 0x02]: the tag byte, then 300 in seven-bit
                // groups, low group first, with a continuation bit.
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }

        public static byte[] SerializeToBytes(_RealtimeVoiceInfo instance)
        {
            // ToArray returns a copy of the written bytes, which stays valid after the using block
            // disposes the stream.
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _RealtimeVoiceInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The prefix is the body length as a varint. With memberId 1 and no guid, the output
            // is [2, 8, 1].
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
