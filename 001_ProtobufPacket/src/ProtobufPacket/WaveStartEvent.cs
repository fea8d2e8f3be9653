/*
 * Carries one optional int, field 1, and converts it to and from protobuf wire format with the
 * SilentOrbit ProtocolParser helpers. The setter raises a presence flag that Serialize checks, so
 * an instance whose value was never set serializes to zero bytes. Deserialization runs through one
 * of three readers: to the end of the stream, after a varint length prefix, or up to a length
 * given by the caller. The readers share one tag switch and skip unknown fields.
 */
using System;
using System.Linq;

namespace ProtobufPacket
{
    [System.Serializable]
    public class WaveStartEvent
    {
        /// <summary>
        /// Raised only by the setter. A read that never meets tag 8 leaves it false and waveIndex
        /// at 0 on a new instance, or at the earlier value on a reused one.
        /// </summary>
        bool m_isHave_waveIndex;
        public int waveIndex
        {
            get{return this.m_waveIndex;}
            set{this.m_waveIndex = value;this.m_isHave_waveIndex=true;}
        }
        int m_waveIndex;
        public bool has_waveIndex
        {
            get{return this.m_isHave_waveIndex;}
        }
        public static WaveStartEvent Deserialize(System.IO.Stream stream)
        {
            WaveStartEvent instance = new WaveStartEvent();Deserialize(stream, instance);return instance;
        }
        public static WaveStartEvent DeserializeLengthDelimited(System.IO.Stream stream)
        {
            WaveStartEvent instance = new WaveStartEvent();DeserializeLengthDelimited(stream, instance);return instance;
        }
        public static WaveStartEvent DeserializeLength(System.IO.Stream stream, int length)
        {
            WaveStartEvent instance = new WaveStartEvent();DeserializeLength(stream, length, instance);return instance;
        }
        public static WaveStartEvent Deserialize(byte[] buffer)
        {
            WaveStartEvent instance = new WaveStartEvent();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reuses the caller's instance, so if the buffer has no tag 8, the earlier waveIndex and
        /// flag stay.
        /// </summary>
        public static WaveStartEvent Deserialize(byte[] buffer, WaveStartEvent instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static WaveStartEvent Deserialize(System.IO.Stream stream, WaveStartEvent instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                // ReadByte returning -1 ends the message, so an empty stream is read as a valid
                // empty message.
                if (num == -1)
                    break;
                switch(num)
                {
                    // 8 is field 1 with varint wire type (1 << 3 | 0). If tag 8 appears again, the
                    // later value overwrites the earlier one.
                    case 8:
                        // The (int) cast keeps the low 32 bits, so a 64-bit value of 4294967303
                        // becomes 7, and the ten-byte encoding of -1 becomes -1 again.
                        instance.waveIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other bytes are read as full keys and their values skipped; field 0 is
                        // never valid and means misaligned input.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static WaveStartEvent DeserializeLengthDelimited(System.IO.Stream stream, WaveStartEvent instance)
        {
            // For example, a prefix of 2 read with Position left at 5 gives an end of 7, which is
            // room for tag 8 and a one-byte varint.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.waveIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Ending past the limit means the prefix was shorter than the fields it enclosed.
            if(stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static WaveStartEvent DeserializeLength(System.IO.Stream stream, int length, WaveStartEvent instance)
        {
            // The caller supplies the length; no prefix is read.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 8:
                        instance.waveIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, WaveStartEvent instance)
        {
            // An unset waveIndex writes nothing, while waveIndex 3 writes bytes 8 and 3.
            if (instance.has_waveIndex)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.waveIndex);
            }
        }
        public static byte[] SerializeToBytes(WaveStartEvent instance)
        {
            using(var stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        public static void SerializeLengthDelimited(System.IO.Stream stream, WaveStartEvent instance)
        {
            // Builds the whole body first, then writes its varint length and the body, as
            // DeserializeLengthDelimited expects.
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
