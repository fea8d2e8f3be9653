/*
 * Encodes and decodes a message with no fields in protocol buffer wire format. Serialize writes
 * nothing. Every Deserialize overload reads any fields that arrive only in order to skip them, so
 * an instance carries no data and its arrival alone is the content. The overloads differ in where
 * a message ends: at the end of the stream, after a varint length prefix, or after a byte count
 * the caller gives. The ones without an instance argument create an instance and delegate.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_GUILD_CORE_RANK
	{
		public CG_REQ_GUILD_CORE_RANK()
		{
		}

        public static CG_REQ_GUILD_CORE_RANK Deserialize(Stream stream)
        {
            CG_REQ_GUILD_CORE_RANK instance = new CG_REQ_GUILD_CORE_RANK();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_REQ_GUILD_CORE_RANK DeserializeLengthDelimited(Stream stream)
        {
            CG_REQ_GUILD_CORE_RANK instance = new CG_REQ_GUILD_CORE_RANK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_REQ_GUILD_CORE_RANK DeserializeLength(Stream stream, int length)
        {
            CG_REQ_GUILD_CORE_RANK instance = new CG_REQ_GUILD_CORE_RANK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_REQ_GUILD_CORE_RANK Deserialize(byte[] buffer)
        {
            CG_REQ_GUILD_CORE_RANK instance = new CG_REQ_GUILD_CORE_RANK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Returns the same instance it was given; with no fields declared, nothing on it changes.
		/// </summary>
		public static CG_REQ_GUILD_CORE_RANK Deserialize(byte[] buffer, CG_REQ_GUILD_CORE_RANK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Consumes the stream up to its end, when ReadByte returns -1; an empty stream is a valid,
        /// complete message.
        /// </summary>
        public static CG_REQ_GUILD_CORE_RANK Deserialize(Stream stream, CG_REQ_GUILD_CORE_RANK instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    // Every tag lands here because no field is declared. The key is parsed so that
                    // SkipKey knows how many bytes to pass over for its wire type.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Field number 0 is invalid in protocol buffers and means the stream
                            // is corrupt or is being read from the wrong offset.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static CG_REQ_GUILD_CORE_RANK DeserializeLengthDelimited(Stream stream, CG_REQ_GUILD_CORE_RANK instance)
        {
            // The prefix is turned into an absolute end position that Position is compared
            // against, so the stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit is normal; overshooting means a skipped field
                    // extended past the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Running out of stream before the limit contradicts the length prefix, so it
                    // throws instead of returning.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_REQ_GUILD_CORE_RANK DeserializeLength(Stream stream, int length, CG_REQ_GUILD_CORE_RANK instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, with the length supplied by the
            // caller; a length of 0 returns at once.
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
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		
		/// <summary>
		/// The body is empty: with no fields there is nothing to write, so SerializeToBytes returns
		/// an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_GUILD_CORE_RANK instance)
		{

		}
		
		public static byte[] SerializeToBytes(CG_REQ_GUILD_CORE_RANK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// Because the body is always empty, this writes only a length prefix of 0 and no payload.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_REQ_GUILD_CORE_RANK instance)
        {
            byte[] buffer = CG_REQ_GUILD_CORE_RANK.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

}
#pragma warning restore 1591, 0612, 3021
