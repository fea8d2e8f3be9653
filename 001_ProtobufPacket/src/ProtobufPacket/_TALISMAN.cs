/*
 * Encodes and decodes a record of two optional integers, Id as protobuf field 1 and Level as field
 * 2, both in varint form. The readers differ only in where they stop: at end of stream, at the end
 * set by a varint length prefix, or after a byte count the caller gives. Each reader sets values
 * through the setters, which also record that the field is present. Serialize writes a field only
 * when its presence flag is set and always writes Id before Level. SerializeLengthDelimited adds a
 * length prefix to that output, so DeserializeLengthDelimited can read one record out of a longer
 * stream.
 */
namespace ProtobufPacket
{


    [global::System.Serializable]
    public class _TALISMAN
    {
        /// <summary>
        /// Presence flags are set by the setters, never cleared, and read by Serialize, so a
        /// default 0 that was never assigned is not written.
        /// </summary>
        private bool m_isHave_Id;
        private int m_Id;
            
        private bool m_isHave_Level;
        private int m_Level;
        public _TALISMAN() {}

        public static _TALISMAN Deserialize(global::System.IO.Stream stream)
        {
            _TALISMAN instance = new _TALISMAN();
            Deserialize(stream, instance);
            return instance;
        }
			
        public static _TALISMAN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _TALISMAN instance = new _TALISMAN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _TALISMAN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _TALISMAN instance = new _TALISMAN();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty buffer gives Id and Level 0 with both flags false.
        /// </summary>
        public static _TALISMAN Deserialize(byte[] buffer)
        {
            _TALISMAN instance = new _TALISMAN();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance; a field missing from the buffer keeps its earlier value and
        /// flag.
        /// </summary>
        public static _TALISMAN Deserialize(byte[] buffer, _TALISMAN instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _TALISMAN Deserialize(global::System.IO.Stream stream, _TALISMAN instance)
        {
            // Reads to end of stream, so the stream must hold this record alone.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys 8 and 16 are fields 1 and 2 with wire type 0. Each 64-bit varint is
                    // cast to int, keeping the low 32 bits. A repeated field keeps its last value,
                    // and the two fields may arrive in either order.
                    case 8:
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						// Other keys are decoded in full and their values skipped by wire type;
						// field 0 cannot occur in a valid stream and aborts the read.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static _TALISMAN DeserializeLengthDelimited(global::System.IO.Stream stream, _TALISMAN instance)
        {
            // The prefix gives the body length; adding the position right after the prefix gives
            // the absolute end.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Landing exactly on limit ends the record. Going past it means a varint ran over
                // the declared length, and the read throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Running out of bytes before limit is an error here.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }

        public static _TALISMAN DeserializeLength(global::System.IO.Stream stream, int length, _TALISMAN instance)
        {
            // The caller supplies the byte count; the bounds checks match the prefixed reader.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.Id = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static void Serialize(global::System.IO.Stream stream, _TALISMAN instance)
        {
					
                // Only fields whose flags are set are written. For example, Id 3 alone gives 08
                // 03, and with Level 7 also set the output is 08 03 10 07.
                if(instance.has_Id)
				{
					stream.WriteByte((byte) (8));
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
				}							
                if(instance.has_Level)
				{
					stream.WriteByte((byte) (16));
                    // The ulong cast sign-extends a negative Level, so -1 takes ten varint bytes
                    // and comes back as -1 through the reader's int cast.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Level);
				}				


				
            
        }
			
        public static byte[] SerializeToBytes(_TALISMAN instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
			
		/// <summary>
		/// With Id 3 and Level 7 the body is four bytes, so this writes 04 08 03 10 07.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _TALISMAN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
						

        public bool has_Id
        {
            get{ return m_isHave_Id; }
        }
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; m_isHave_Id = true;}
        }
                    
        public bool has_Level
        {
            get{ return m_isHave_Level; }
        }
        public int Level
        {
            get { return m_Level; }
            // Any assignment, including 0, marks Level present, so it is written from then on.
            set { m_Level = value; m_isHave_Level = true;}
        }
                    
    }
}
