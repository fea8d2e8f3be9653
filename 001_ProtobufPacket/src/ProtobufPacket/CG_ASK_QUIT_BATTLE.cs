/*
 * Holds one optional integer id and converts it to and from the protocol buffer wire format
 * through the SilentOrbit ProtocolParser helpers. The id setter also raises has_id, and Serialize
 * writes field 1 only when that flag is set, so a fresh instance serializes to zero bytes. Every
 * Deserialize overload ends up in one of three loops. They differ only in where they stop: at end
 * of stream, at a varint length prefix read from the stream, or at a length the caller passes in.
 * Passing an existing instance merges into it, so fields absent from the input keep their earlier
 * values.
 */
using System;
using System.IO;
using System.Linq;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ASK_QUIT_BATTLE
	{
		/// <summary>
		/// The flag is set by any assignment and never cleared, so an id explicitly set to 0 still
		/// counts as present and is written.
		/// </summary>
		public bool has_id{get{return m_isHave_id;}}
		private bool m_isHave_id=false;
		private int m_id=default(int);
		public int id
		{
			get{return m_id;}
			set
			{
				m_id=value;
				m_isHave_id=true;
			}
		}

		public CG_ASK_QUIT_BATTLE()
		{
		}

		public static CG_ASK_QUIT_BATTLE Deserialize(Stream stream)
		{
            var instance = new CG_ASK_QUIT_BATTLE();
            Deserialize(stream, instance);
            return instance;
        }

		public static CG_ASK_QUIT_BATTLE DeserializeLengthDelimited(Stream stream)
		{
            var instance = new CG_ASK_QUIT_BATTLE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
		}

		public static CG_ASK_QUIT_BATTLE DeserializeLength(Stream stream, int length)
		{
            var instance = new CG_ASK_QUIT_BATTLE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASK_QUIT_BATTLE Deserialize(byte[] buffer)
		{
            var instance = new CG_ASK_QUIT_BATTLE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		/// <summary>
		/// Merges into the given instance rather than a new one, and returns that same object.
		/// </summary>
		public static CG_ASK_QUIT_BATTLE Deserialize(byte[] buffer, CG_ASK_QUIT_BATTLE instance)
		{
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold this message and nothing after
        /// it. A repeated field 1 simply overwrites the earlier value.
        /// </summary>
        public static CG_ASK_QUIT_BATTLE Deserialize(Stream stream, CG_ASK_QUIT_BATTLE instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					break;
				switch(keyByte)
				{
					// Key byte 8 is field 1 with wire type 0, a varint (1<<3 | 0). The cast keeps
					// the low 32 bits, so a negative id written as a ten-byte varint reads back as
					// the same negative number.
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						// Any other key, including one longer than a byte, is decoded in full.
						// Field 0 is never legal, and other unknown fields are skipped. This break
						// leaves only the switch, so the loop keeps reading.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    return instance;
        }

        public static CG_ASK_QUIT_BATTLE DeserializeLengthDelimited(Stream stream, CG_ASK_QUIT_BATTLE instance)
        {
            // The prefix is relative to the current Position, so the stream must support Position.
            // Example: a prefix byte 2 read leaves Position at 1, giving limit 3.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. Being past it means the last
                    // field ran over the declared boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before the limit is an error
                // here.
                if (keyByte == -1) 
                    throw new EndOfStreamException();

                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

		    return instance;
        }

        public static CG_ASK_QUIT_BATTLE DeserializeLength(Stream stream, int length, CG_ASK_QUIT_BATTLE instance)
        {
			// Same loop as the length-delimited form, but the caller supplies the length and no
			// prefix is read.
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

                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

		    return instance;
        }

        public static void Serialize(Stream stream, CG_ASK_QUIT_BATTLE instance)
		{
			if(instance.has_id)
			{
				// The int is widened to ulong before encoding, so id 5 becomes bytes 08 05, while
				// a negative id takes ten varint bytes.
				stream.WriteByte(0x8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
		}

		public static byte[] SerializeToBytes(CG_ASK_QUIT_BATTLE instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, CG_ASK_QUIT_BATTLE instance)
        {
            // The message is serialized once into a buffer so its size is known before the prefix
            // is written. Example: id 5 gives body 08 05, and the output is 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
