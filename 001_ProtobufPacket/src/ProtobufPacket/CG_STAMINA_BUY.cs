/*
 * Reads and writes a protocol-buffer message that stores no fields. Every Deserialize overload
 * ends in one of three loops. The first reads to end of stream, the second reads a varint length
 * prefix and stops after that many bytes, and the third stops after a length the caller passes.
 * Each loop parses every key it meets and skips its value, so incoming bytes are consumed but
 * nothing is kept. Serializing writes no bytes, so the length-delimited form is only a zero length
 * prefix.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable] 
	public class CG_STAMINA_BUY
	{

        public CG_STAMINA_BUY()
        {
        }

        public static CG_STAMINA_BUY Deserialize(Stream stream)
        {
            CG_STAMINA_BUY instance = new CG_STAMINA_BUY();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_STAMINA_BUY DeserializeLengthDelimited(Stream stream)
        {
            CG_STAMINA_BUY instance = new CG_STAMINA_BUY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_STAMINA_BUY DeserializeLength(Stream stream, int length)
        {
            CG_STAMINA_BUY instance = new CG_STAMINA_BUY();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_STAMINA_BUY Deserialize(byte[] buffer)
        {
            CG_STAMINA_BUY instance = new CG_STAMINA_BUY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_STAMINA_BUY Deserialize(byte[] buffer, CG_STAMINA_BUY instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_STAMINA_BUY Deserialize(Stream stream, CG_STAMINA_BUY instance)
        {
            while (true)
            {
                // A -1 from ReadByte marks end of stream and is the only normal exit here, so this
                // overload consumes everything left in the stream and can't read messages placed
                // back to back.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                }

                // ReadKey decodes the whole varint key starting from the byte already read; the
                // field number sits above the low three wire-type bits.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                // SkipKey moves past the value according to its wire type, so the next read starts
                // on the next key.
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
			
        public static CG_STAMINA_BUY DeserializeLengthDelimited(Stream stream, CG_STAMINA_BUY instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // limit is an absolute Position, so the stream must report Position; finishing exactly
            // on limit ends the message and overshooting it throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Running out of bytes before limit means the prefix promised more than the stream
                // holds, so this throws rather than stopping quietly.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CG_STAMINA_BUY DeserializeLength(Stream stream, int length, CG_STAMINA_BUY instance)
        {
            // The caller supplies the body length instead of it being read from the stream; a
            // length of 0 returns at once.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, CG_STAMINA_BUY instance)
        {
        }

        public static byte[] SerializeToBytes(CG_STAMINA_BUY instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_STAMINA_BUY instance)
        {
            byte[] data = SerializeToBytes(instance);
            // Serialize writes nothing, so data is empty and the prefix is the single varint byte
            // 0.
            ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }
	}
}
