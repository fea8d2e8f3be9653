/*
 * Carries a single unsigned 64-bit value, time, as varint field 1 of a Protocol Buffers message,
 * using SilentOrbit ProtocolParser. Decoding either runs to the end of the stream or stops at a
 * byte limit taken from an argument or a varint prefix. Encoding always writes the field and can
 * add a varint length prefix. Setting time through its property marks it present via has_time.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
    public class GC_TREASUREHUNT_GIVEREMAINTIME 
    {
        public static GC_TREASUREHUNT_GIVEREMAINTIME Deserialize(Stream stream)
        {
            GC_TREASUREHUNT_GIVEREMAINTIME obj = new GC_TREASUREHUNT_GIVEREMAINTIME();
            Deserialize(stream, obj);
            return obj;
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME DeserializeLengthDelimited(Stream stream)
        {
            GC_TREASUREHUNT_GIVEREMAINTIME obj = new GC_TREASUREHUNT_GIVEREMAINTIME();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME DeserializeLength(Stream stream, int length)
        {
            GC_TREASUREHUNT_GIVEREMAINTIME obj = new GC_TREASUREHUNT_GIVEREMAINTIME();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME Deserialize(byte[] buffer)
        {
            GC_TREASUREHUNT_GIVEREMAINTIME obj = new GC_TREASUREHUNT_GIVEREMAINTIME();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME Deserialize(byte[] buffer, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, overwriting time each time tag 8 appears, so the last
        /// occurrence wins. If the tag never appears, time and has_time keep their earlier values.
        /// </summary>
        public static GC_TREASUREHUNT_GIVEREMAINTIME Deserialize(Stream stream, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                switch (i)
                {
                    // Tag 8 is (1 << 3) | 0, field 1 with varint wire type.
                    case 8:
                        // The full 64-bit varint is kept; no narrowing is needed because the
                        // property is ulong.
                        instance.time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                // Tags other than 8 are treated as unknown. After the field 0
				                // check, SkipKey steps over their values by wire type.
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME DeserializeLengthDelimited(Stream stream, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
			// The varint count is cast to int and becomes the byte limit for the bounded loop
			// below.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }
        public static GC_TREASUREHUNT_GIVEREMAINTIME DeserializeLength(Stream stream, int length, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
            // The limit is absolute: current Position plus length. Nested or prefixed reads
            // therefore depend on Position being accurate.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit ends decoding. Overshooting means a value
                    // straddled the declared length and raises an exception.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Here end of data is an error, since the declared length is not yet reached.
                if (i == -1)
                    throw new EndOfStreamException();
                switch (i)
                {
                    case 8:
                        instance.time = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        break;
                        default:
                            {
                                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				                if (key.Field == 0)
					                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            } break;
                    }
            }
            return instance;
        }
        public static void Serialize(Stream stream, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
			// time is written whether or not it was set. time 0 encodes as 08 00, time 1 as 08 01,
			// and ulong.MaxValue as 08 followed by ten varint bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
        }
        public static byte[] SerializeToBytes(GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_TREASUREHUNT_GIVEREMAINTIME instance)
        {
            // The body is produced in memory so the varint length can go first; 08 01 goes out as
            // 02 08 01.
            var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        private bool m_isHave_time;
        private ulong m_time = default(ulong);
        public bool has_time
        {
            get{ return m_isHave_time; }
        }
        public ulong time
        {
            get{ return m_time; }
            // The setter records presence along with the value, so has_time stays true even if
            // time is set back to 0.
            set{ m_time = value; m_isHave_time = true; }
        }
    }
}
