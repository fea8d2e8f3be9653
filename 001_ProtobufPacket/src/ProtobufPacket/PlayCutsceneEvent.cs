/*
 * Holds one optional int and converts it to and from protobuf wire bytes, encoding it as a varint
 * under field 1. The setter records that the value was assigned, and Serialize emits the field
 * only when that flag is set. Every reader decodes through the setter, so a decoded id is flagged
 * as present. The plain reader runs to the end of the stream, while the bounded readers compute an
 * end from Stream.Position and therefore need a stream that reports it. Unknown keys are skipped,
 * and a repeated id keeps its last value.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class PlayCutsceneEvent
	{
		/// <summary>
		/// Never cleared once set, so an explicitly assigned id of 0 is still written.
		/// </summary>
		private bool m_isHave_id;
		private int m_id;
		public PlayCutsceneEvent(){}
		
		public bool has_id
		{
			get{ return m_isHave_id;}
		}
		public int id
		{
			get
			{
				return this.m_id;
			}
			set
			{
				this.m_id = value;
				this.m_isHave_id = true;
			}
		}

        public static PlayCutsceneEvent Deserialize(Stream stream)
        {
            PlayCutsceneEvent instance = new PlayCutsceneEvent();
            PlayCutsceneEvent.Deserialize(stream, instance);
            return instance;
        }

        public static PlayCutsceneEvent DeserializeLengthDelimited(Stream stream)
        {
            PlayCutsceneEvent instance = new PlayCutsceneEvent();
            PlayCutsceneEvent.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayCutsceneEvent DeserializeLength(Stream stream, int length)
        {
            PlayCutsceneEvent instance = new PlayCutsceneEvent();
            PlayCutsceneEvent.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static PlayCutsceneEvent Deserialize(byte[] buffer)
        {
            PlayCutsceneEvent instance = new PlayCutsceneEvent();
            using (MemoryStream stream = new MemoryStream(buffer))
                PlayCutsceneEvent.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance, so a buffer without the id leaves the existing one in
        /// place.
        /// </summary>
        public static PlayCutsceneEvent Deserialize(byte[] buffer, PlayCutsceneEvent instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                PlayCutsceneEvent.Deserialize(stream, instance);
            return instance;
        }

        public static PlayCutsceneEvent Deserialize(Stream stream, PlayCutsceneEvent instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Byte 8 is the one-byte key for field 1 with the varint wire type ((1 << 3) | 0).
                // Other bytes begin a general key that ReadKey decodes.
                if (num == 8)
                {
                    // Truncating the 64-bit varint to int undoes the sign extension that Serialize
                    // applies to negative ids.
                    instance.id = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field 0 cannot occur in valid protobuf, so reaching it means the reader has lost
                // its place in the stream.
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static PlayCutsceneEvent DeserializeLengthDelimited(Stream stream, PlayCutsceneEvent instance)
        {
            long num1 = (long) ProtocolParser.ReadUInt32(stream);
            // num1 is the prefixed body length, and num2 is the absolute position where the body
            // ends.
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    // Landing past the end means the last value ran beyond the declared length,
                    // and this is reported as an error.
                    if (stream.Position == num2)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                if (num3 == -1)
                    throw new EndOfStreamException();
                if (num3 == 8)
                {
                    instance.id = (int) ProtocolParser.ReadUInt64(stream);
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

        public static PlayCutsceneEvent DeserializeLength(Stream stream, int length, PlayCutsceneEvent instance)
        {
            // The caller gives the body length directly, so no prefix is read.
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
                if (num2 == 8)
                {
                    instance.id = (int) ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(Stream stream, PlayCutsceneEvent instance)
        {
            // An unset instance serializes to nothing.
            if (!instance.has_id)
                return;
            stream.WriteByte((byte) 8);
            // Casting int to ulong sign-extends. For example, id = 300 writes 08 AC 02, while id =
            // -1 writes 08, then nine FF bytes, then 01.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
        }
        
        public static byte[] SerializeToBytes(PlayCutsceneEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                PlayCutsceneEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, PlayCutsceneEvent instance)
        {
            // Builds the body in memory so its byte count can precede it. For id = 300 this writes
            // 03 08 AC 02.
            byte[] buffer = PlayCutsceneEvent.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}

}
