/*
 * Holds a message made of a repeated card list, a title string and two Int32 version numbers, and
 * converts it to and from protobuf wire bytes with the SilentOrbit ProtocolParser helpers. Each
 * scalar field pairs its value with a has_ flag that the setter raises, and Serialize checks those
 * flags so only assigned numbers are written. The Deserialize overloads either create an instance
 * or fill one they are given, then use one of three read loops: read to the end of the stream,
 * read a varint length prefix first, or read a byte count the caller supplies. Serialize,
 * SerializeToBytes and SerializeLengthDelimited form the writing path, and the last of these
 * writes the prefix that the second loop expects.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_THEME_DAY_CONTRIBUTE
    {
        public CG_CARD_THEME_DAY_CONTRIBUTE() {}
        /// <summary>
        /// Only the card setter makes this true, and that includes a deserializer replacing a null
        /// list. Adding items to the list returned by the getter leaves it false.
        /// </summary>
        private bool m_isHave_card = false;
        private List<_CARD> m_card = new List<_CARD>();
        public bool has_card
        {
            get { return m_isHave_card; }
        }
        public List<_CARD> card
        {
            get { return m_card; }
            set
            {
                m_card = value;
                m_isHave_card = true;
            }
        }
        private bool m_isHave_title = false;
        /// <summary>
        /// Starts as null. Serialize tests the title for null and ignores has_title, so any
        /// non-null title is written.
        /// </summary>
        private string m_title;
        public bool has_title
        {
            get { return m_isHave_title; }
        }
        public string title 
        { 
            get{ return m_title; }
            set 
            {
                m_title = value;
                m_isHave_title = true;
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
                // Assigning any value, including 0, raises the flag, so a 0 that was set on
                // purpose is still serialized.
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
    
    
        public static CG_CARD_THEME_DAY_CONTRIBUTE Deserialize(Stream stream)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE instance = new CG_CARD_THEME_DAY_CONTRIBUTE();
	        Deserialize(stream, instance);
	        return instance;
        }
            
        public static CG_CARD_THEME_DAY_CONTRIBUTE DeserializeLengthDelimited(Stream stream)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE instance = new CG_CARD_THEME_DAY_CONTRIBUTE();
	        DeserializeLengthDelimited(stream, instance);
	        return instance;
        }
        
        public static CG_CARD_THEME_DAY_CONTRIBUTE DeserializeLength(Stream stream, int length)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE instance = new CG_CARD_THEME_DAY_CONTRIBUTE();
	        DeserializeLength(stream, length, instance);
	        return instance;
        }
	        
	        
        /// <summary>
        /// Wraps the array in a MemoryStream so the whole buffer is read as one message with no
        /// length prefix.
        /// </summary>
        public static CG_CARD_THEME_DAY_CONTRIBUTE Deserialize(byte[] buffer)
        {
	        CG_CARD_THEME_DAY_CONTRIBUTE instance = new CG_CARD_THEME_DAY_CONTRIBUTE();
	        using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Merges the buffer into an existing instance. Cards are appended to the list it already
		/// holds, and scalar fields change only where the buffer carries them.
		/// </summary>
		public static CG_CARD_THEME_DAY_CONTRIBUTE Deserialize(byte[] buffer, CG_CARD_THEME_DAY_CONTRIBUTE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
		}


        /// <summary>
        /// Reads key bytes until ReadByte returns -1, so the message must fill the rest of the
        /// stream. An empty stream changes nothing except replacing a null card list.
        /// </summary>
        public static CG_CARD_THEME_DAY_CONTRIBUTE Deserialize(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE instance)
        {
			// Makes sure there is a list to append cards to. Because this goes through the setter,
			// it also raises has_card.
			if(instance.card == null)
				instance.card = new List<_CARD>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each single-byte key is (field number << 3) | wire type. 10 is field 1
				// length-delimited, 18 is field 2 length-delimited, 24 is field 3 varint and 32 is
				// field 4 varint.
				switch (keyByte)
				{
				
	                case 10:
                        // Each occurrence of key 10 appends one card, so cards keep their wire
                        // order. The length-delimited reader is used here because Serialize writes
                        // a length before each card's bytes.
                        instance.card.Add(_CARD.DeserializeLengthDelimited(stream));
	        		    continue;
					case 18:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						// The varint is read as 64 bits and cut to its low 32. A version of -1,
						// written as 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.agreeVersion = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    // Any other byte may be the start of a multi-byte key or an unknown field.
				    // ReadKey finishes decoding the key and SkipKey skips the value by its wire
				    // type, so unknown fields are dropped and later re-serialization loses them.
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
		
		public static CG_CARD_THEME_DAY_CONTRIBUTE DeserializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE instance)
		{
			if(instance.card == null)
				instance.card = new List<_CARD>();
            // The prefix counts only the bytes that follow it, so the position after reading it is
            // added. For example, a prefix of 7 read at position 0 leaves Position at 1, which
            // gives a limit of 8. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
	                case 10:
                        instance.card.Add(_CARD.DeserializeLengthDelimited(stream));
	        		    continue;
					case 18:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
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
			
			// A field that runs past the limit leaves Position beyond it. This check rejects the
			// read instead of quietly taking bytes that belong to the next data.
			if (stream.Position != limit)
				 throw new System.InvalidOperationException("Read past max limit");
            return instance;
		}

		public static CG_CARD_THEME_DAY_CONTRIBUTE DeserializeLength(Stream stream, int length, CG_CARD_THEME_DAY_CONTRIBUTE instance)
		{
			if(instance.card == null)
				instance.card = new List<_CARD>();
            // Same bounded loop as the length-delimited reader, but the caller supplies the length
            // and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
	                case 10:
                        instance.card.Add(_CARD.DeserializeLengthDelimited(stream));
	        		    continue;
					case 18:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 24:
						instance.version = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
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
        /// Writes fields in ascending field-number order. A null list, a null title and unassigned
        /// numbers are left out, so a fresh instance writes zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE instance)
        {
            if (instance.card != null)
            {
                foreach (var item in instance.card)
                {	
                    stream.WriteByte(10);
                    // Each card goes to a scratch stream first because its length has to be
                    // written before its bytes.
                    using (var ms = new MemoryStream())
                    {
                        _CARD.Serialize(ms, item);
		                uint msLength = (uint)ms.Length;
		                ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the whole internal buffer, which can be longer than
                        // the data, so only msLength bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
            if (instance.title != null)
            {
            
                stream.WriteByte(18);
                // The title's length is its UTF-8 byte count, not its character count. An empty
                // title still writes key 18 followed by length 0.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.title));
            }
            
	        if (instance.has_version)
            {
                stream.WriteByte(24);
		        // Casting an Int32 to UInt64 sign-extends, so -1 becomes 0xFFFFFFFFFFFFFFFF and
		        // takes ten varint bytes. The reader's Int32 cast turns it back into -1.
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.version);
            }
            
	        if (instance.has_agreeVersion)
            {
                stream.WriteByte(32);
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.agreeVersion);
            }
            
        }
        
        public static byte[] SerializeToBytes(CG_CARD_THEME_DAY_CONTRIBUTE instance)
        {
	        using (var ms = new MemoryStream())
	        {
		        Serialize(ms, instance);
		        // ToArray copies exactly the bytes written, unlike GetBuffer.
		        return ms.ToArray();
	        }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_CARD_THEME_DAY_CONTRIBUTE instance)
        {
	        // The body is serialized in full first so its byte count is known before the varint
	        // prefix that DeserializeLengthDelimited reads.
	        byte[] buffer = SerializeToBytes(instance);
	        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
