/*
 * Encodes and decodes a two-field protobuf message with the SilentOrbit ProtocolParser helpers. An
 * int version is field 1 and an int agreeVersion is field 2, both varints. The convenience
 * overloads create an instance or wrap a byte array, then hand off to one of three parsing loops.
 * Those loops differ only in where they stop: at the end of the stream, at a varint length prefix
 * read first, or at a byte count the caller gives. Serialize writes only fields whose setter has
 * run, as tracked by the has_ flags. SerializeLengthDelimited builds on SerializeToBytes to put
 * the body's size in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class CG_CARD_THEME_DAY_REQ_CONTRIBUTE
	{
        /// <summary>
        /// Parses all remaining bytes as one message, since nothing bounds the read; any bytes
        /// after the message would be taken as more fields.
        /// </summary>
        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE Deserialize(Stream stream)
        {
            var instance = new CG_CARD_THEME_DAY_REQ_CONTRIBUTE();
            CG_CARD_THEME_DAY_REQ_CONTRIBUTE.Deserialize(stream, instance);
            return instance;
        }
        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE DeserializeLengthDelimited(Stream stream)
        {
            var instance = new CG_CARD_THEME_DAY_REQ_CONTRIBUTE();
            CG_CARD_THEME_DAY_REQ_CONTRIBUTE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE DeserializeLength(Stream stream, int length)
        {
            var instance = new CG_CARD_THEME_DAY_REQ_CONTRIBUTE();
            CG_CARD_THEME_DAY_REQ_CONTRIBUTE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE Deserialize(byte[] buffer)
        {
            var instance = new CG_CARD_THEME_DAY_REQ_CONTRIBUTE();
            using (var ms = new MemoryStream(buffer))
                CG_CARD_THEME_DAY_REQ_CONTRIBUTE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance: fields found in the buffer overwrite values already
        /// set, and fields not in the buffer keep their old values.
        /// </summary>
        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE Deserialize(byte[] buffer, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_CARD_THEME_DAY_REQ_CONTRIBUTE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE Deserialize(Stream stream, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            // Each pass reads one key byte. 8 is field 1 with varint wire type (1<<3|0) and 16 is
            // field 2 varint (2<<3|0), so both known keys fit in a single byte.
            while (true)
            {
                int num = stream.ReadByte();
                // Reaching the end of the stream between fields is the normal exit here, while the
                // bounded readers below treat it as truncation.
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits; a negative version written by Serialize therefore reads back as
                        // the same value.
                        instance.version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.agreeVersion = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte starts a key that may span more bytes. ReadKey finishes
                        // that varint and SkipKey steps over the value by its wire type, so
                        // unknown fields are read past and dropped rather than kept on the
                        // instance.
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Protobuf never uses field number 0, so seeing it means the input is
                        // misaligned or corrupt.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE DeserializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            // The prefix counts body bytes only, and adding the position after it gives an
            // absolute end offset. Example: bytes 04 08 05 10 03 give length 4 and end 1+4=5, then
            // version 5 and agreeVersion 3, leaving Position at exactly 5.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // Ending past the boundary means a field's value crossed the declared length,
                    // so the message is rejected instead of eating into the next one's bytes.
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break;
                }

                int num2 = stream.ReadByte();
                // Running out of data inside a declared length is truncation, not a normal end.
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                    instance.agreeVersion = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }  
            return instance;
        }

        public static CG_CARD_THEME_DAY_REQ_CONTRIBUTE DeserializeLength(Stream stream, int length, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            // The bounded loop is the same as in the length-delimited reader, but the caller
            // supplies the byte count, so no prefix is read from the stream.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position != num)
                        throw new InvalidOperationException("Read past max limit");
                    break;
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.version = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                    instance.agreeVersion = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            } 
            return instance;
        }

        public static void Serialize(Stream stream, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
		    // A field set to 0 is still written, because presence comes from the flag and not from
		    // the value.
		    if(instance.has_version)
		    {
			    stream.WriteByte(8);
			    // A negative int sign-extends to a 64-bit value and is written as a ten-byte
			    // varint.
			    ProtocolParser.WriteUInt64(stream, (ulong)instance.version);
		    }
		
		    if(instance.has_agreeVersion)
		    {
			    stream.WriteByte(16);
			    ProtocolParser.WriteUInt64(stream, (ulong)instance.agreeVersion);
		    }
        }

        public static byte[] SerializeToBytes(CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_CARD_THEME_DAY_REQ_CONTRIBUTE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_REQ_CONTRIBUTE instance)
        {
            byte[] data = CG_CARD_THEME_DAY_REQ_CONTRIBUTE.SerializeToBytes(instance);
            // The body size goes first as a varint, which is the form DeserializeLengthDelimited
            // reads back.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_version
        {
            get { return m_isHave_version; }
        }
        /// <summary>
        /// Only the version setter sets this, and nothing here clears it, so once set the field
        /// goes into every later Serialize of this instance.
        /// </summary>
        private bool m_isHave_version = false;
		private int m_version;
		
        public int version
		{
			set { m_version = value; m_isHave_version = true; }
			get { return m_version; }
		}

        public bool has_agreeVersion
        {
            get { return m_isHave_agreeVersion; }
        }
        private bool m_isHave_agreeVersion = false;
		private int m_agreeVersion;
		
        public int agreeVersion
		{
			set { m_agreeVersion = value; m_isHave_agreeVersion = true; }
			get { return m_agreeVersion; }
		}
	}
	
}
