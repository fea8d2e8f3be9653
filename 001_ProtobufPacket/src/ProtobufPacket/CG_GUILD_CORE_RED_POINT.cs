/*
 * Encodes and decodes a two-field message in protocol buffer wire format using the ProtocolParser
 * helpers: an int in field 1 and a bool in field 2, each sent as a varint. The Deserialize
 * overloads differ only in where the message ends: at the end of the stream, after a varint length
 * prefix, or after a byte count the caller gives. The overloads without an instance argument
 * create a fresh object and delegate. Serialize writes a field only when its has_ flag is set, and
 * those flags turn true only in the property setters. A field never assigned is therefore left off
 * the wire and reads back with has_ false.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_GUILD_CORE_RED_POINT
	{
		
		/// <summary>
		/// Set by the CoreType setter, including when deserialization assigns the property, and
		/// read by Serialize to decide whether field 1 is written.
		/// </summary>
		bool m_isHave_CoreType;
		private int m_CoreType;
		bool m_isHave_State;
		private bool m_State;
		public CG_GUILD_CORE_RED_POINT()
		{
		}

        public static CG_GUILD_CORE_RED_POINT Deserialize(Stream stream)
        {
            CG_GUILD_CORE_RED_POINT instance = new CG_GUILD_CORE_RED_POINT();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_CORE_RED_POINT DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_CORE_RED_POINT instance = new CG_GUILD_CORE_RED_POINT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_CORE_RED_POINT DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_CORE_RED_POINT instance = new CG_GUILD_CORE_RED_POINT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_CORE_RED_POINT Deserialize(byte[] buffer)
        {
            CG_GUILD_CORE_RED_POINT instance = new CG_GUILD_CORE_RED_POINT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Merges into the given instance rather than a new one, so fields absent from the buffer
		/// keep their earlier values and has_ flags.
		/// </summary>
		public static CG_GUILD_CORE_RED_POINT Deserialize(byte[] buffer, CG_GUILD_CORE_RED_POINT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so the whole remaining stream is taken as one
        /// message; an empty stream yields an instance with no fields set.
        /// </summary>
        public static CG_GUILD_CORE_RED_POINT Deserialize(Stream stream, CG_GUILD_CORE_RED_POINT instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). Casting the
                        // 64-bit value to int keeps the low 32 bits, which undoes the
                        // sign-extending cast in Serialize: -1 is written as ulong
                        // 0xFFFFFFFFFFFFFFFF and reads back as -1.
                        case 8:
                            instance.CoreType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        // Tag 16 is field 2 with varint wire type ((2 << 3) | 0).
                        case 16:
                            instance.State = ProtocolParser.ReadBool(stream);
                            continue;
                    // Any other tag, including field 1 or 2 arriving with a different wire type,
                    // is parsed as a key and skipped, so unknown fields do not stop decoding.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // A field number of 0 is not allowed in protocol buffers, so it means
                            // the input is corrupt or is being read from the wrong offset.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static CG_GUILD_CORE_RED_POINT DeserializeLengthDelimited(Stream stream, CG_GUILD_CORE_RED_POINT instance)
        {
            // The prefix becomes an absolute stream position: a prefix of 5 with Position at 10
            // after reading it stops the loop at 15. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message; going past it means a field's
                    // data ran across the declared boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Unlike the unbounded Deserialize, running out of stream before the limit is
                    // an error, because the prefix promised more bytes.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.CoreType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.State = ProtocolParser.ReadBool(stream);
                            continue;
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

        public static CG_GUILD_CORE_RED_POINT DeserializeLength(Stream stream, int length, CG_GUILD_CORE_RED_POINT instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
            // caller instead of from a prefix in the stream.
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
                        case 8:
                            instance.CoreType = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.State = ProtocolParser.ReadBool(stream);
                            continue;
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
		/// Field order is fixed, field 1 then field 2, and a new instance with nothing assigned
		/// writes zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_GUILD_CORE_RED_POINT instance)
		{

			if(instance.has_CoreType)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CoreType);
			}
			if(instance.has_State)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.State);
			}
		}
		
		public static byte[] SerializeToBytes(CG_GUILD_CORE_RED_POINT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The body is built in memory first because its length has to be written ahead of it as a
        /// varint.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_CORE_RED_POINT instance)
        {
            byte[] buffer = CG_GUILD_CORE_RED_POINT.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_CoreType
        {
            get{ return m_isHave_CoreType;}
        }
        
        public int CoreType
        {
            get { return m_CoreType; }
            
            set
            {
                m_CoreType = value;
                // Assigning even the default value 0 marks the field present, so it will be
                // serialized.
                m_isHave_CoreType = true;
            }
        }
        public bool has_State
        {
            get{ return m_isHave_State;}
        }
        
        public bool State
        {
            get { return m_State; }
            
            set
            {
                m_State = value;
                m_isHave_State = true;
            }
        }
    }

}
#pragma warning restore 1591, 0612, 3021
