/*
 * Carries a UInt64 guid and two Int32 version numbers, and converts them to and from protobuf wire
 * bytes with the SilentOrbit ProtocolParser helpers. Each field keeps a has_ flag that its setter
 * raises and Serialize checks, so only assigned fields are written. The Deserialize overloads
 * create an instance or fill one they are given, then use one of three loops: read to the end of
 * the stream, read within a varint length prefix, or read within a length the caller supplies.
 * SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited reads.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_THEME_DAY_CONTRIBUTE_AGREE
    {
        public CG_CARD_THEME_DAY_CONTRIBUTE_AGREE() {}
        /// <summary>
        /// Only the guid setter raises this flag. A guid of 0 that was assigned is still written,
        /// while one that was never assigned is left out.
        /// </summary>
        private bool m_isHave_guid = false;
        private UInt64 m_guid = default(UInt64);
        public bool has_guid
        {
            get { return m_isHave_guid; }
        }
        public UInt64 guid
        {
            get { return m_guid; }
            set
            {
                m_guid = value;
                m_isHave_guid = true;
            }
        }
        private bool m_isHave_version = false;
        private Int32 m_version = default(Int32);
        public bool has_version
        {
            get { return m_isHave_version; }
        }
        public Int32 version
        {
            get { return m_version; }
            set
            {
                m_version = value;
                m_isHave_version = true;
            }
        }
        private bool m_isHave_agreeVersion = false;
        private Int32 m_agreeVersion = default(Int32);
        public bool has_agreeVersion
        {
            get { return m_isHave_agreeVersion; }
        }
        public Int32 agreeVersion
        {
            get { return m_agreeVersion; }
            set
            {
                m_agreeVersion = value;
                m_isHave_agreeVersion = true;
            }
        }
    
    
        public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE Deserialize(Stream stream)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance = new CG_CARD_THEME_DAY_CONTRIBUTE_AGREE();
	        Deserialize(stream, instance);
	        return instance;
        }
            
        public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE DeserializeLengthDelimited(Stream stream)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance = new CG_CARD_THEME_DAY_CONTRIBUTE_AGREE();
	        DeserializeLengthDelimited(stream, instance);
	        return instance;
        }
        
        public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE DeserializeLength(Stream stream, int length)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance = new CG_CARD_THEME_DAY_CONTRIBUTE_AGREE();
	        DeserializeLength(stream, length, instance);
	        return instance;
        }
	        
	        
        /// <summary>
        /// Reads the whole array as one message, with no length prefix expected.
        /// </summary>
        public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE Deserialize(byte[] buffer)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance = new CG_CARD_THEME_DAY_CONTRIBUTE_AGREE();
	        using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Fills an existing instance. Fields missing from the buffer keep their earlier values and
		/// flags.
		/// </summary>
		public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE Deserialize(byte[] buffer, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
		}


        public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE Deserialize(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
        {
			// Reads until ReadByte returns -1, so the message must fill the rest of the stream. An
			// empty stream leaves the instance as it was.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// All three known fields are varints, so each key is simply field << 3: 8 for
				// guid, 16 for version and 24 for agreeVersion. If a key repeats, the last value
				// wins.
				switch (keyByte)
				{
				
					case 8:
						// guid keeps the full 64-bit varint, with none of the truncation the two
						// Int32 fields get.
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Only the low 32 bits are kept. A sign-extended -1 (0xFFFFFFFFFFFFFFFF)
						// reads back as -1, while a varint above Int32.MaxValue wraps around.
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agreeVersion = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    // Completes any key that takes more than one byte and skips its value by wire
				    // type, so unknown fields are thrown away. Field 0 is not valid protobuf and
				    // means the stream is misaligned.
				    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    uint fieldId = key.Field;
				    if (fieldId == 0)
					    throw new Exception("Invalid field id: 0, something went wrong in the stream");

				    ProtocolParser.SkipKey(stream, key);
				    continue;
				}	
			}
            return instance;
        }
		
		public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE DeserializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
		{
            // The prefix counts the bytes after itself, so the limit is the prefix plus the
            // position after it. For example, a prefix of 5 read at position 10 ends at 11, giving
            // a limit of 16.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agreeVersion = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    uint fieldId = key.Field;
				    if (fieldId == 0)
					    throw new Exception("Invalid field id: 0, something went wrong in the stream");

				    ProtocolParser.SkipKey(stream, key);
				    continue;
				}	
			}
			
			// Catches a field that ran past the limit, which the loop condition alone would let
			// through.
			if (stream.Position != limit)
				 throw new System.InvalidOperationException("Read past max limit");
            return instance;
		}

		public static CG_CARD_THEME_DAY_CONTRIBUTE_AGREE DeserializeLength(Stream stream, int length, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
		{
            // The byte count comes from the caller and no prefix is read. A length of 0 skips the
            // loop and returns the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.agreeVersion = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				    uint fieldId = key.Field;
				    if (fieldId == 0)
					    throw new Exception("Invalid field id: 0, something went wrong in the stream");

				    ProtocolParser.SkipKey(stream, key);
				    continue;
				}	
			}
			
			if (stream.Position != limit)
				 throw new System.InvalidOperationException("Read past max limit");
            return instance;
		}
	
	
        /// <summary>
        /// Writes assigned fields in field-number order. A fresh instance writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
        {
	        if (instance.has_guid)
            {
                stream.WriteByte(8);
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.guid);
            }
            
	        if (instance.has_version)
            {
                stream.WriteByte(16);
		        // The Int32 is sign-extended to 64 bits, so a negative version takes ten varint
		        // bytes.
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.version);
            }
            
	        if (instance.has_agreeVersion)
            {
                stream.WriteByte(24);
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.agreeVersion);
            }
            
        }
        
        public static byte[] SerializeToBytes(CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
        {
	        using (var ms = new MemoryStream())
	        {
		        Serialize(ms, instance);
		        return ms.ToArray();
	        }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE_AGREE instance)
        {
	        // The whole body is built first so that its byte count can be written as the varint
	        // prefix.
	        byte[] buffer = SerializeToBytes(instance);
	        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
