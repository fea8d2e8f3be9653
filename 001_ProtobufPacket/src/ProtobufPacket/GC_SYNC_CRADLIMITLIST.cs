/*
 * Encodes and decodes a message whose only field is an embedded _CardLimitList, stored as protobuf
 * field 1 in length-delimited form. On key 10, each read loop hands the stream to
 * _CardLimitList.DeserializeLengthDelimited, which reads the nested length prefix and stops at its
 * end before control comes back here. Serialize works the other way round: it first serializes the
 * nested message into a scratch buffer, so its length is known before the bytes go out. The nested
 * object is shared by reference through the CardLimitList property. Reading into an existing
 * instance merges into that same object.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_CRADLIMITLIST
    {
        /// <summary>
        /// Becomes true on any CardLimitList assignment. Serialize does not read it and checks the
        /// reference for null instead.
        /// </summary>
        private bool m_isHave_CardLimitList;
        private global::ProtobufPacket._CardLimitList m_CardLimitList = null;
        public GC_SYNC_CRADLIMITLIST() {}

        public static GC_SYNC_CRADLIMITLIST Deserialize(global::System.IO.Stream stream)
        {
            GC_SYNC_CRADLIMITLIST instance = new GC_SYNC_CRADLIMITLIST();
            Deserialize(stream, instance);
            return instance;
        }
			
        public static GC_SYNC_CRADLIMITLIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SYNC_CRADLIMITLIST instance = new GC_SYNC_CRADLIMITLIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYNC_CRADLIMITLIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SYNC_CRADLIMITLIST instance = new GC_SYNC_CRADLIMITLIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the whole buffer as one message with no prefix; an empty buffer leaves
        /// CardLimitList null.
        /// </summary>
        public static GC_SYNC_CRADLIMITLIST Deserialize(byte[] buffer)
        {
            GC_SYNC_CRADLIMITLIST instance = new GC_SYNC_CRADLIMITLIST();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance, so a CardLimitList already present is merged into rather
        /// than replaced.
        /// </summary>
        public static GC_SYNC_CRADLIMITLIST Deserialize(byte[] buffer, GC_SYNC_CRADLIMITLIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYNC_CRADLIMITLIST Deserialize(global::System.IO.Stream stream, GC_SYNC_CRADLIMITLIST instance)
        {
            // Ends normally only when the stream runs out at a key boundary, so the stream must
            // hold exactly this message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 10 is field 1 with wire type 2, a length-prefixed block. The first
                    // time, the nested object is created through the setter, which also sets
                    // has_CardLimitList. Later blocks are read into that same object, and because
                    // _CardLimitList appends, two blocks with used ids [5] and [6] end as [5, 6].
                    case 10:
                    {
                        if(instance.CardLimitList == null)
                            instance.CardLimitList = global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream, instance.CardLimitList);
                        
                        continue;
                    }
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
			
        public static GC_SYNC_CRADLIMITLIST DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CRADLIMITLIST instance)
        {
            // The varint prefix plus the position just after it is the absolute end of this
            // message. The nested block's own prefix bounds it separately inside this range.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // If a nested block's declared length reaches past this outer limit, Position ends
                // up beyond it and the read throws here instead of running into the next message.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                    {
                        if(instance.CardLimitList == null)
                            instance.CardLimitList = global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream, instance.CardLimitList);
                        
                        continue;
                    }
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

        public static GC_SYNC_CRADLIMITLIST DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_CRADLIMITLIST instance)
        {
            // The caller gives the byte count instead of a prefix in the stream; the rest matches
            // the prefixed reader.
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
                    case 10:
                    {
                        if(instance.CardLimitList == null)
                            instance.CardLimitList = global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CardLimitList.DeserializeLengthDelimited(stream, instance.CardLimitList);
                        
                        continue;
                    }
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
			
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_CRADLIMITLIST instance)
        {
					
                // Only a null reference leaves the field out, so an object whose lists are both
                // empty is still written, as 0A 00.
                if(instance.CardLimitList != null)
                {
                    stream.WriteByte((byte)10);
                    // The nested bytes go to a scratch stream first because the length prefix must
                    // come before them and is only known once they exist.
                    using (var field_buffer = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket._CardLimitList.Serialize(field_buffer, instance.CardLimitList);
                        uint length = (uint)field_buffer.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the scratch stream's backing array, which can be
                        // longer than the data, so only the first Length bytes are copied.
                        // Example: a nested list holding used id 5 gives body 08 05 and output 0A
                        // 02 08 05.
                        stream.Write(field_buffer.GetBuffer(), 0, (int)field_buffer.Length);
                    }
                }
				

				
            
        }
			
        public static byte[] SerializeToBytes(GC_SYNC_CRADLIMITLIST instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
			
		/// <summary>
		/// Wraps the whole message in one more varint length prefix, so the example above becomes
		/// 04 0A 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CRADLIMITLIST instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
			

        public bool has_CardLimitList
        {
            get{ return m_isHave_CardLimitList; }
        }
        public global::ProtobufPacket._CardLimitList CardLimitList
        {
            get { return m_CardLimitList; }
            // Assigning null still sets the flag, and Serialize then writes nothing for the field.
            set { m_CardLimitList = value; m_isHave_CardLimitList = true;}
        }
                    
    }
}
