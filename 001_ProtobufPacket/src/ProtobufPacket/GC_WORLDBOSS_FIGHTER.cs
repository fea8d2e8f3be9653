/*
 * Wraps a single optional Int32, FighterTimes, as a protobuf message, and reads and writes it with
 * the SilentOrbit ProtocolParser helpers. The setter raises has_FighterTimes, and Serialize writes
 * key 8 and the varint only when that flag is set, so an untouched instance writes zero bytes. The
 * Deserialize overloads create or fill an instance and use one of three loops: read to the end of
 * the stream, read within a varint length prefix, or read within a length the caller supplies.
 * SerializeLengthDelimited writes the prefix that the second loop reads.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_WORLDBOSS_FIGHTER
    {
        public GC_WORLDBOSS_FIGHTER() {}
        /// <summary>
        /// Only the setter raises this flag. An assigned value of 0 is still written.
        /// </summary>
        private bool m_isHave_FighterTimes = false;
        private Int32 m_FighterTimes = default(Int32);
        public bool has_FighterTimes
        {
            get { return m_isHave_FighterTimes; }
        }
        public Int32 FighterTimes
        {
            get { return m_FighterTimes; }
            set
            {
                m_FighterTimes = value;
                m_isHave_FighterTimes = true;
            }
        }
    
    
        public static GC_WORLDBOSS_FIGHTER Deserialize(Stream stream)
        {
	        GC_WORLDBOSS_FIGHTER instance = new GC_WORLDBOSS_FIGHTER();
	        Deserialize(stream, instance);
	        return instance;
        }
            
        public static GC_WORLDBOSS_FIGHTER DeserializeLengthDelimited(Stream stream)
        {
	        GC_WORLDBOSS_FIGHTER instance = new GC_WORLDBOSS_FIGHTER();
	        DeserializeLengthDelimited(stream, instance);
	        return instance;
        }
        
        public static GC_WORLDBOSS_FIGHTER DeserializeLength(Stream stream, int length)
        {
	        GC_WORLDBOSS_FIGHTER instance = new GC_WORLDBOSS_FIGHTER();
	        DeserializeLength(stream, length, instance);
	        return instance;
        }
	        
	        
        /// <summary>
        /// Reads the whole array as one unprefixed message.
        /// </summary>
        public static GC_WORLDBOSS_FIGHTER Deserialize(byte[] buffer)
        {
	        GC_WORLDBOSS_FIGHTER instance = new GC_WORLDBOSS_FIGHTER();
	        using (var ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
	        return instance;
        }

		/// <summary>
		/// Overwrites FighterTimes on the given instance only if the buffer contains it.
		/// </summary>
		public static GC_WORLDBOSS_FIGHTER Deserialize(byte[] buffer, GC_WORLDBOSS_FIGHTER instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
				return instance;
		}


        public static GC_WORLDBOSS_FIGHTER Deserialize(Stream stream, GC_WORLDBOSS_FIGHTER instance)
        {
			// Runs until the stream ends. If key 8 appears more than once, the last value wins.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				
					// Key 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0.
					case 8:
						// Keeps the low 32 bits of the varint, so a written -1
						// (0xFFFFFFFFFFFFFFFF) reads back as -1.
						instance.FighterTimes = (Int32)ProtocolParser.ReadUInt64(stream);
						continue;
				
		            default:
				    // Any other key is decoded in full and its value skipped, so unknown fields
				    // are dropped. Field 0 means the stream is misaligned and raises an exception.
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
		
		public static GC_WORLDBOSS_FIGHTER DeserializeLengthDelimited(Stream stream, GC_WORLDBOSS_FIGHTER instance)
		{
            // The limit is the prefix value plus the position just after the prefix. For example,
            // a prefix of 2 read at position 0 gives a limit of 3, which fits key 8 and a one-byte
            // varint.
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
						instance.FighterTimes = (Int32)ProtocolParser.ReadUInt64(stream);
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
			
			// Rejects a value that ended past the limit, which would mean it took bytes from the
			// data that follows.
			if (stream.Position != limit)
				 throw new System.InvalidOperationException("Read past max limit");
            return instance;
		}

		public static GC_WORLDBOSS_FIGHTER DeserializeLength(Stream stream, int length, GC_WORLDBOSS_FIGHTER instance)
		{
            // The caller supplies the length, with no prefix. A length of 0 reads nothing.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.FighterTimes = (Int32)ProtocolParser.ReadUInt64(stream);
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
	
	
        public static void Serialize(Stream stream, GC_WORLDBOSS_FIGHTER instance)
        {
	        if (instance.has_FighterTimes)
            {
                stream.WriteByte(8);
		        // A negative count is sign-extended and takes ten bytes on the wire.
		        ProtocolParser.WriteUInt64(stream, (UInt64)instance.FighterTimes);
            }
            
        }
        
        public static byte[] SerializeToBytes(GC_WORLDBOSS_FIGHTER instance)
        {
	        using (var ms = new MemoryStream())
	        {
		        Serialize(ms, instance);
		        return ms.ToArray();
	        }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_WORLDBOSS_FIGHTER instance)
        {
	        // Serializes fully first so the varint length prefix matches the body exactly.
	        byte[] buffer = SerializeToBytes(instance);
	        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
	        stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
