/*
 * Holds one optional float and converts it to and from protobuf wire bytes by hand. The setter
 * records that the value was assigned, and Serialize writes the field only when that flag is set.
 * Every reader decodes through the same setter, so a decoded value is flagged as present. The
 * plain reader consumes bytes to the end of the stream, while the length-delimited and
 * explicit-length readers stop at an end position computed from Stream.Position. Unknown keys are
 * skipped, and a repeated field keeps its last value.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class IdleEvent
	{
		/// <summary>
		/// Set only by the time setter and never cleared, so even an explicitly assigned 0 is
		/// serialized.
		/// </summary>
		private bool m_isHave_time;
		private float m_time;
		public IdleEvent(){}
		
		public bool has_time
		{
			get{ return m_isHave_time;}
		}
		public float time
		{
			get
			{
				return this.m_time;
			}
			set
			{
				this.m_time = value;
				this.m_isHave_time = true;
			}
		}

        public static IdleEvent Deserialize(Stream stream)
        {
            IdleEvent instance = new IdleEvent();
            IdleEvent.Deserialize(stream, instance);
            return instance;
        }

        public static IdleEvent DeserializeLengthDelimited(Stream stream)
        {
            IdleEvent instance = new IdleEvent();
            IdleEvent.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static IdleEvent DeserializeLength(Stream stream, int length)
        {
            IdleEvent instance = new IdleEvent();
            IdleEvent.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static IdleEvent Deserialize(byte[] buffer)
        {
            IdleEvent instance = new IdleEvent();
            using (MemoryStream stream = new MemoryStream(buffer))
                IdleEvent.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the caller's instance, so fields absent from buffer keep their existing
        /// values.
        /// </summary>
        public static IdleEvent Deserialize(byte[] buffer, IdleEvent instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                IdleEvent.Deserialize(stream, instance);
            return instance;
        }

        public static IdleEvent Deserialize(Stream stream, IdleEvent instance)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Byte 13 is the one-byte key for field 1 with the fixed 32-bit wire type ((1 <<
                // 3) | 5). Any other byte is passed to ReadKey as the first byte of a general key.
                if (num == 13)
                {
                    // ReadSingle takes the next four bytes as a little-endian float, which matches
                    // the fixed32 layout. It advances the same stream that ReadByte reads from.
                    instance.time = binaryReader.ReadSingle();
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field number 0 is invalid in protobuf, so it means the stream is misaligned or
                // corrupt rather than carrying an unknown field.
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Skips the value by its wire type; field 1 sent with any wire type other than
                // fixed32 also ends up here.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static IdleEvent DeserializeLengthDelimited(Stream stream, IdleEvent instance)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            long num1 = (long) ProtocolParser.ReadUInt32(stream);
            // num1 is the body length from the prefix, and num2 is the absolute position where the
            // body ends.
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    // Overshooting means a value straddled the end. For example, a declared length
                    // of 3 followed by a 5-byte float field leaves Position at start+5 and throws.
                    if (stream.Position == num2)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new EndOfStreamException();
                if (num3 == 13)
                {
                    instance.time = binaryReader.ReadSingle();
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num3, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static IdleEvent DeserializeLength(Stream stream, int length, IdleEvent instance)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            // Same bounded loop as the length-delimited reader, but the caller supplies the body
            // length instead of it being read from a prefix.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 == 13)
                {
                    instance.time = binaryReader.ReadSingle();
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, IdleEvent instance)
        {
            BinaryWriter binaryWriter = new BinaryWriter(stream);
            // An unset instance serializes to zero bytes.
            if (!instance.has_time)
                return;
            stream.WriteByte((byte) 13);
            // Example: time = 1.5f writes 0D 00 00 C0 3F, which is the key followed by the float's
            // four little-endian bytes.
            binaryWriter.Write(instance.time);
        }
        
        public static byte[] SerializeToBytes(IdleEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                IdleEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, IdleEvent instance)
        {
            // Serializes into an array first so that its size can be written as the prefix. The
            // 1.5f example becomes 05 plus those five bytes, and an unset instance writes only a
            // zero length.
            byte[] buffer = IdleEvent.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}

}
