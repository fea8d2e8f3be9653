/*
 * Carries one optional int id and reads and writes it as protobuf field 1, varint-encoded. The
 * setter marks the id present, Serialize skips it when unmarked, and decoding goes through the
 * setter so a read id is marked. Deserialize(Stream) consumes everything up to the end of the
 * stream. DeserializeLengthDelimited and DeserializeLength stop at a computed end offset and throw
 * if a value crosses it or the stream runs out first. Keys other than the id key are skipped, and
 * a later id overwrites an earlier one.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class PlayStoryContentEvent
	{
		/// <summary>
		/// Becomes true on the first assignment to id and has no way back to false.
		/// </summary>
		private bool m_isHave_id;
		private int m_id;
		public PlayStoryContentEvent(){}
		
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

        public static PlayStoryContentEvent Deserialize(Stream stream)
        {
            PlayStoryContentEvent instance = new PlayStoryContentEvent();
            PlayStoryContentEvent.Deserialize(stream, instance);
            return instance;
        }

        public static PlayStoryContentEvent DeserializeLengthDelimited(Stream stream)
        {
            PlayStoryContentEvent instance = new PlayStoryContentEvent();
            PlayStoryContentEvent.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PlayStoryContentEvent DeserializeLength(Stream stream, int length)
        {
            PlayStoryContentEvent instance = new PlayStoryContentEvent();
            PlayStoryContentEvent.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static PlayStoryContentEvent Deserialize(byte[] buffer)
        {
            PlayStoryContentEvent instance = new PlayStoryContentEvent();
            using (MemoryStream stream = new MemoryStream(buffer))
                PlayStoryContentEvent.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's object, so only the fields present in buffer change it.
        /// </summary>
        public static PlayStoryContentEvent Deserialize(byte[] buffer, PlayStoryContentEvent instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                PlayStoryContentEvent.Deserialize(stream, instance);
            return instance;
        }

        public static PlayStoryContentEvent Deserialize(Stream stream, PlayStoryContentEvent instance)
        {
            while (true)
            {
                // A return of -1 marks the end of the stream and, for this unbounded reader, the
                // end of the message.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // 8 is field 1 with the varint wire type. Larger field numbers or other wire types
                // go through the general key path below.
                if (num == 8)
                {
                    // The value is read as a 64-bit varint and narrowed to int. A ten-byte
                    // encoding of -1 therefore comes back as -1.
                    instance.id = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // A zero field number never appears in valid protobuf, so the stream is treated as
                // broken.
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                // Advances past the unknown field's value according to its wire type.
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static PlayStoryContentEvent DeserializeLengthDelimited(Stream stream, PlayStoryContentEvent instance)
        {
            // The prefix holds the body length, and num2 turns it into an absolute stop position.
            long num1 = (long) ProtocolParser.ReadUInt32(stream);
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    // An exact hit on the stop position ends the message. Overshooting it, for
                    // instance when a varint runs past a declared length of 1, throws.
                    if (stream.Position == num2)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                // The stream ended before the declared length was consumed.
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

        public static PlayStoryContentEvent DeserializeLength(Stream stream, int length, PlayStoryContentEvent instance)
        {
            // Like the length-delimited reader, but the body length comes from the caller rather
            // than from the stream.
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

        public static void Serialize(Stream stream, PlayStoryContentEvent instance)
        {
            // With no id set, nothing is written, and the encoded message is empty.
            if (!instance.has_id)
                return;
            stream.WriteByte((byte) 8);
            // Example: id = 5 writes 08 05. A negative id is sign-extended to ulong and takes ten
            // varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.id);
        }
        
        public static byte[] SerializeToBytes(PlayStoryContentEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                PlayStoryContentEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, PlayStoryContentEvent instance)
        {
            // Serializes to a temporary array to learn its length before writing the prefix. With
            // no id set, this writes only a zero length.
            byte[] buffer = PlayStoryContentEvent.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}

}
