/*
 * Holds three optional Int32 fields, HistoryTime, BossId and Score, as a protobuf message, and
 * converts it to and from wire bytes with the SilentOrbit ProtocolParser helpers. Each setter
 * raises a matching has_ flag, and Serialize writes only flagged fields, in field order 1 to 3.
 * The Deserialize overloads create or fill an instance and use one of three loops: read to the end
 * of the stream, read within a varint length prefix, or read within a caller-given length.
 * SerializeLengthDelimited writes the prefix that DeserializeLengthDelimited consumes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _WorldBossHistory
    {
        public _WorldBossHistory() {}
        /// <summary>
        /// Only the HistoryTime setter raises this flag. An assigned 0 is still written, while one
        /// that was never assigned is left out.
        /// </summary>
        private bool m_isHave_HistoryTime = false;
        private Int32 m_HistoryTime = default(Int32);
        public bool has_HistoryTime
        {
            get { return m_isHave_HistoryTime; }
        }
        public Int32 HistoryTime
        {
            get { return m_HistoryTime; }
            set
            {
                m_HistoryTime = value;
                m_isHave_HistoryTime = true;
            }
        }
        private bool m_isHave_BossId = false;
        private Int32 m_BossId = default(Int32);
        public bool has_BossId
        {
            get { return m_isHave_BossId; }
        }
        public Int32 BossId
        {
            get { return m_BossId; }
            set
            {
                m_BossId = value;
                m_isHave_BossId = true;
            }
        }
        private bool m_isHave_Score = false;
        private Int32 m_Score = default(Int32);
        public bool has_Score
        {
            get { return m_isHave_Score; }
        }
        public Int32 Score
        {
            get { return m_Score; }
            set
            {
                m_Score = value;
                m_isHave_Score = true;
            }
        }
    
    
        public static _WorldBossHistory Deserialize(Stream stream)
        {
	        _WorldBossHistory instance = new _WorldBossHistory();
	        Deserialize(stream, instance);
	        return instance;
        }
            
        public static _WorldBossHistory DeserializeLengthDelimited(Stream stream)
        {
	        _WorldBossHistory instance = new _WorldBossHistory();
	        DeserializeLengthDelimited(stream, instance);
	        return instance;
        }
        
        public static _WorldBossHistory DeserializeLength(Stream stream, int length)
        {
	        _WorldBossHistory instance = new _WorldBossHistory();
	        DeserializeLength(stream, length, instance);
	        return instance;
        }
	        
	        
        /// <summary>
        /// Reads the whole array as one message without a length prefix.
        /// </summary>
        public static _WorldBossHistory Deserialize(byte[] buffer)
        {
	        _WorldBossHistory instance = new _WorldBossHistory();
	        using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Fills an existing instance. Fields absent from the buffer keep their earlier values and
		/// flags.
		/// </summary>
		public static _WorldBossHistory Deserialize(byte[] buffer, _WorldBossHistory instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
		}


        public static _WorldBossHistory Deserialize(Stream stream, _WorldBossHistory instance)
        {
			// Loops until ReadByte returns -1, so the message must fill the rest of the stream.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// All three fields are varints, with keys field << 3: 8 for HistoryTime, 16 for
				// BossId and 24 for Score. If a key repeats, the last value wins.
				switch (keyByte)
				{
				
					case 8:
						// Only the low 32 bits of the 64-bit varint are kept. A sign-extended -1
						// reads back as -1, and larger values wrap.
						instance.HistoryTime = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.BossId = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Score = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    // Finishes decoding a key that may take several bytes and skips its value by
				    // wire type, so unknown fields are discarded. A field number of 0 means the
				    // stream is misaligned.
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
		
		public static _WorldBossHistory DeserializeLengthDelimited(Stream stream, _WorldBossHistory instance)
		{
            // The prefix counts only the bytes after it. For example, reading a prefix of 6 at
            // position 4 leaves Position at 5, so the limit is 11.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				// The stream ran out before the prefixed length was reached.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.HistoryTime = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.BossId = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Score = (Int32)ProtocolParser.ReadUInt64(stream);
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
			
			// Catches a final field that ran past the limit, which the loop condition alone would
			// let through.
			if (stream.Position != limit)
				 throw new System.InvalidOperationException("Read past max limit");
            return instance;
		}

		public static _WorldBossHistory DeserializeLength(Stream stream, int length, _WorldBossHistory instance)
		{
            // Uses a length the caller supplies instead of a prefix. A length of 0 returns the
            // instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.HistoryTime = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.BossId = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Score = (Int32)ProtocolParser.ReadUInt64(stream);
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
        /// A fresh instance writes no bytes, because each field is written only when its flag is
        /// set.
        /// </summary>
        public static void Serialize(Stream stream, _WorldBossHistory instance)
        {
	        if (instance.has_HistoryTime)
            {
                stream.WriteByte(8);
		        // Int32 to UInt64 sign-extends, so a negative HistoryTime takes ten varint bytes.
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.HistoryTime);
            }
            
	        if (instance.has_BossId)
            {
                stream.WriteByte(16);
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.BossId);
            }
            
	        if (instance.has_Score)
            {
                stream.WriteByte(24);
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.Score);
            }
            
        }
        
        public static byte[] SerializeToBytes(_WorldBossHistory instance)
        {
	        using (var ms = new MemoryStream())
	        {
		        Serialize(ms, instance);
		        // ToArray returns exactly the bytes that were written.
		        return ms.ToArray();
	        }
        }

        public static void SerializeLengthDelimited(Stream stream, _WorldBossHistory instance)
        {
	        // Serializes the whole body first so that its length can go before it as a varint
	        // prefix.
	        byte[] buffer = SerializeToBytes(instance);
	        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
