/*
 * Holds three optional integer fields and converts them to and from the protocol-buffer wire
 * format. Each property setter records that its field was given, and Serialize writes only the
 * fields so marked, in ascending field order. The Deserialize overloads all reach one of three
 * loops that differ only in where they stop: end of stream, a varint length prefix, or a
 * caller-given length. Inside each loop, the single-byte keys 8, 16 and 24 go straight to the
 * matching setter. Any other key is decoded in full and its value skipped.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable] 
	public class GC_STAMINA
	{
        /// <summary>
        /// Each m_isHave_ flag is raised by the matching setter and never lowered, so a field
        /// assigned even its default value is still written by Serialize.
        /// </summary>
        private bool m_isHave_stamina = false;
        private int m_stamina;
        private bool m_isHave_nextrecovertime = false;
        private long m_nextrecovertime;
        private bool m_isHave_staminabuytimes = false;
        private int m_staminabuytimes;

        public GC_STAMINA()
        {
        }

        public static GC_STAMINA Deserialize(Stream stream)
        {
            GC_STAMINA instance = new GC_STAMINA();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_STAMINA DeserializeLengthDelimited(Stream stream)
        {
            GC_STAMINA instance = new GC_STAMINA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_STAMINA DeserializeLength(Stream stream, int length)
        {
            GC_STAMINA instance = new GC_STAMINA();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_STAMINA Deserialize(byte[] buffer)
        {
            GC_STAMINA instance = new GC_STAMINA();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance: fields absent from the buffer keep the value and presence
        /// flag the instance already had.
        /// </summary>
        public static GC_STAMINA Deserialize(byte[] buffer, GC_STAMINA instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_STAMINA Deserialize(Stream stream, GC_STAMINA instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // A key is field number times 8 plus wire type, so 8 is field 1 as a varint
                    // (wire type 0), and 16 and 24 are fields 2 and 3 the same way.
                    case 8:
                        // The varint is read as 64 bits and cast down, keeping the low 32 bits;
                        // this restores negative values that Serialize sign-extended.
                        instance.stamina = (int)ProtocolParser.ReadUInt64(stream);
                        // continue goes straight to the next key byte, bypassing the generic key
                        // handling below.
                        continue;
                    case 16:
                        instance.nextrecovertime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.staminabuytimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Reached for any key byte not matched above, including the first byte of a
                // multi-byte key, which ReadKey goes on decoding.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
			
        public static GC_STAMINA DeserializeLengthDelimited(Stream stream, GC_STAMINA instance)
        {
            long length = ProtocolParser.ReadUInt32(stream);
            // limit is an absolute stream position, so the stream must report Position; ending
            // exactly on limit finishes the message and overshooting it throws.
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
                    case 8:
                        instance.stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nextrecovertime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.staminabuytimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static GC_STAMINA DeserializeLength(Stream stream, int length, GC_STAMINA instance)
        {
            // No prefix is read here; the caller already knows how many bytes belong to this
            // message.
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
                    case 8:
                        instance.stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.nextrecovertime = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.staminabuytimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_STAMINA instance)
        {
            // Only fields whose presence flag is set are written, so a fresh instance serializes
            // to zero bytes.
            if (instance.has_stamina)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte
                // varint, while 0 to 127 take one byte: stamina 100 is written as 8 then 100.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.stamina);
            }
            if (instance.has_nextrecovertime)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.nextrecovertime);
            }
            if (instance.has_staminabuytimes)
            {
                stream.WriteByte(24);
                // Example: staminabuytimes 300 is written as key 24 followed by the varint bytes
                // 0xAC 0x02.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.staminabuytimes);
            }
        }

        public static byte[] SerializeToBytes(GC_STAMINA instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_STAMINA instance)
        {
            // The body is built first because its length must be written before it; with only
            // stamina 5 set, the body is {8, 5} and the output is {2, 8, 5}.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True once stamina has been assigned, either by a caller or by Deserialize; nothing in
        /// the class clears it.
        /// </summary>
        public bool has_stamina
        {
            get { return m_isHave_stamina; }
        }
        public int stamina
        {
            get { return m_stamina; }
            set
            {
                m_stamina = value;
                m_isHave_stamina = true;
            }
        }
        public bool has_nextrecovertime
        {
            get { return m_isHave_nextrecovertime; }
        }
        public long nextrecovertime
        {
            get { return m_nextrecovertime; }
            set
            {
                m_nextrecovertime = value;
                m_isHave_nextrecovertime = true;
            }
        }
        public bool has_staminabuytimes
        {
            get { return m_isHave_staminabuytimes; }
        }
        public int staminabuytimes
        {
            get { return m_staminabuytimes; }
            set
            {
                m_staminabuytimes = value;
                m_isHave_staminabuytimes = true;
            }
        }
	}
}
