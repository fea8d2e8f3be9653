/*
 * Handles a Protocol Buffers message with no fields at all. Decoding checks the keys it meets and
 * skips every value, so it only validates the framing and returns the instance untouched. Encoding
 * produces an empty body, and the length-delimited form writes only a zero size prefix. The
 * overloads follow the same shape as the other packet classes, ending in either an end-of-stream
 * loop or a byte-limited loop.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
    public class CG_REQ_DAILY_SIGN_RESET 
    {
        public static CG_REQ_DAILY_SIGN_RESET Deserialize(Stream stream)
        {
            CG_REQ_DAILY_SIGN_RESET obj = new CG_REQ_DAILY_SIGN_RESET();
            Deserialize(stream, obj);
            return obj;
        }
        public static CG_REQ_DAILY_SIGN_RESET DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_DAILY_SIGN_RESET obj = new CG_REQ_DAILY_SIGN_RESET();
            DeserializeLengthDelimited(stream, obj);
            return obj;
        }
        public static CG_REQ_DAILY_SIGN_RESET DeserializeLength(Stream stream, int length)
        {
            CG_REQ_DAILY_SIGN_RESET obj = new CG_REQ_DAILY_SIGN_RESET();
            DeserializeLength(stream, length, obj);
            return obj;
        }
        public static CG_REQ_DAILY_SIGN_RESET Deserialize(byte[] buffer)
        {
            CG_REQ_DAILY_SIGN_RESET obj = new CG_REQ_DAILY_SIGN_RESET();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, obj);
            return obj;
        }
        public static CG_REQ_DAILY_SIGN_RESET Deserialize(byte[] buffer, CG_REQ_DAILY_SIGN_RESET instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// With no known fields, every key read here goes straight to SkipKey. Any input without a
        /// field 0 key decodes to the same result, and the instance is returned as passed in.
        /// </summary>
        public static CG_REQ_DAILY_SIGN_RESET Deserialize(Stream stream, CG_REQ_DAILY_SIGN_RESET instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                if (i == -1)
                    break;
                
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				// Field number 0 is invalid on the wire, so reaching one means the data is
				// misaligned and decoding aborts.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CG_REQ_DAILY_SIGN_RESET DeserializeLengthDelimited(Stream stream, CG_REQ_DAILY_SIGN_RESET instance)
        {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
        }
        public static CG_REQ_DAILY_SIGN_RESET DeserializeLength(Stream stream, int length, CG_REQ_DAILY_SIGN_RESET instance)
        {
            // A length of 0 is the normal case for this message: Position already equals the
            // limit, so the loop exits before reading anything.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                // A byte that should lie inside the declared length is missing, so running out
                // here throws instead of ending quietly.
                int i = stream.ReadByte();
                if (i == -1)
                    throw new EndOfStreamException();
                
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// No fields exist, so nothing is written and the encoded body is zero bytes long.
        /// </summary>
        public static void Serialize(Stream stream, CG_REQ_DAILY_SIGN_RESET instance)
        {
        }
        public static byte[] SerializeToBytes(CG_REQ_DAILY_SIGN_RESET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // For this message ToArray returns an empty array.
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_DAILY_SIGN_RESET instance)
        {
            // The body is empty, so the stream receives only the varint length 0, a single 0x00
            // byte.
            var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
