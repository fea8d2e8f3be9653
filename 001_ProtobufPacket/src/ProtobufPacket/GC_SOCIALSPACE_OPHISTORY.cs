/*
 * Reads and writes a protobuf message that holds an owner id (field 1), an operation type (field
 * 2) and a repeated list of nested _DBSocialSpace_OpRecord messages (field 3). The three readers
 * share one key switch and differ only in how they find the end of the message; each nested record
 * is parsed by that type's own length-delimited reader. Serialize always writes fields 1 and 2 and
 * then one length-prefixed entry per record. The scalar setters also set presence flags, which the
 * has_ properties expose.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SOCIALSPACE_OPHISTORY
    {
        public GC_SOCIALSPACE_OPHISTORY() {}
        
        /// <summary>
        /// Each m_isHave_ flag is set only by its property setter, and the getters return the
        /// stored value whether or not it is set; unset values read as 0 or GIFT.
        /// </summary>
        private bool m_isHave_SpaceOwnerGuid;
        private ulong m_SpaceOwnerGuid;
        private bool m_isHave_OpType;
        private GC_SOCIALSPACE_OPHISTORY.OPTYPE m_OpType;
        private bool m_isHave_Records;
        /// <summary>
        /// The list starts out non-null, so Records can be read and appended to at once while
        /// has_Records is still false.
        /// </summary>
        private System.Collections.Generic.List<_DBSocialSpace_OpRecord> m_Records = new System.Collections.Generic.List<_DBSocialSpace_OpRecord>();
        
        public static GC_SOCIALSPACE_OPHISTORY Deserialize(global::System.IO.Stream stream)
        {
            GC_SOCIALSPACE_OPHISTORY instance = new GC_SOCIALSPACE_OPHISTORY();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_OPHISTORY DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SOCIALSPACE_OPHISTORY instance = new GC_SOCIALSPACE_OPHISTORY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_OPHISTORY DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SOCIALSPACE_OPHISTORY instance = new GC_SOCIALSPACE_OPHISTORY();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_OPHISTORY Deserialize(byte[] buffer)
        {
            GC_SOCIALSPACE_OPHISTORY instance = new GC_SOCIALSPACE_OPHISTORY();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SOCIALSPACE_OPHISTORY Deserialize(byte[] buffer, GC_SOCIALSPACE_OPHISTORY instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_SOCIALSPACE_OPHISTORY Deserialize(global::System.IO.Stream stream, GC_SOCIALSPACE_OPHISTORY instance)
		{
			// The setter accepts null, so the list is recreated here first; records are appended,
			// so an instance that already has records keeps them ahead of the new ones.
			if(instance.Records == null)
				instance.Records = new System.Collections.Generic.List<_DBSocialSpace_OpRecord>();
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
			        break;

			    switch (keyByte)
				{
				    // Key 8 is field 1 with the varint wire type (1 << 3 | 0).
				    case 8:
						instance.SpaceOwnerGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						// The varint is cast to the enum without a range check, so a value such as
						// 5 is stored as an undefined OPTYPE and not rejected.
						instance.OpType = (GC_SOCIALSPACE_OPHISTORY.OPTYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    // Key 26 is field 3 with wire type 2 (3 << 3 | 2), a length-delimited nested
				    // record; each occurrence adds one element, so the list follows stream order.
				    case 26:
						// Add does not go through the Records setter, so has_Records is left
						// unchanged.
						instance.Records.Add(_DBSocialSpace_OpRecord.DeserializeLengthDelimited(stream));
				        continue;
				    default:
				    {
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}

		public static GC_SOCIALSPACE_OPHISTORY DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_OPHISTORY instance)
		{
			if(instance.Records == null)
				instance.Records = new System.Collections.Generic.List<_DBSocialSpace_OpRecord>();
			// The nested record reader uses the same Position arithmetic; for example, a prefix of
			// 10 read at offset 0 gives a limit of 11.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    // Stopping exactly on the limit is the normal end; going past it means a nested
			    // record or a skipped value ran beyond this message's boundary.
			    if (stream.Position >= limit)
			    {
			        if(stream.Position == limit)
			            break;
			        throw new global::System.InvalidOperationException("Read past max limit");
			    }

			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
				    case 8:
						instance.SpaceOwnerGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						instance.OpType = (GC_SOCIALSPACE_OPHISTORY.OPTYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 26:
						instance.Records.Add(_DBSocialSpace_OpRecord.DeserializeLengthDelimited(stream));
				        continue;
				    default:
				    {
						// Unknown keys, including multi-byte keys for field numbers above 15, are
						// read in full and their values are skipped.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}

		public static GC_SOCIALSPACE_OPHISTORY DeserializeLength(global::System.IO.Stream stream, int length, GC_SOCIALSPACE_OPHISTORY instance)
		{
			if(instance.Records == null)
				instance.Records = new System.Collections.Generic.List<_DBSocialSpace_OpRecord>();
			long limit = stream.Position + length;
			while (true)
			{
			    if (stream.Position >= limit)
			    {
			        if(stream.Position == limit)
			            break;
			        throw new global::System.InvalidOperationException("Read past max limit");
			    }

			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
				{
				    case 8:
						instance.SpaceOwnerGuid = (ulong)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						instance.OpType = (GC_SOCIALSPACE_OPHISTORY.OPTYPE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 26:
						instance.Records.Add(_DBSocialSpace_OpRecord.DeserializeLengthDelimited(stream));
				        continue;
				    default:
				    {
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
				        continue;
				    }
				}
			}
			
			
				
			return instance;
		}
        public static void Serialize(global::System.IO.Stream stream, GC_SOCIALSPACE_OPHISTORY instance)
        {
			// Fields 1 and 2 are written without checking the has_ flags, so a new instance still
			// encodes as 8, 0, 16, 0 plus any records.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.SpaceOwnerGuid);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.OpType);
            // A null list is written the same way as an empty one.
            if (instance.Records != null)
            {
                foreach(var element in instance.Records)
                {
				    stream.WriteByte(26);
				    // Each record is encoded into its own buffer first because its length must
				    // come before it; a 4-byte record becomes key 26, prefix 4, then the 4 bytes.
				    using (var msTemp = new global::System.IO.MemoryStream())
				    {
				        _DBSocialSpace_OpRecord.Serialize(msTemp, element);
				        uint length = (uint)msTemp.Length;
				        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
				        // GetBuffer returns the MemoryStream's whole backing array, which can be
				        // longer than the data written, so only the first length bytes are copied.
				        stream.Write(msTemp.GetBuffer(), 0, (int)length);
				    }

				}
            }
			
        }
	
        public static byte[] SerializeToBytes(GC_SOCIALSPACE_OPHISTORY instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the bytes written, so the result is exactly the message
                // body.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SOCIALSPACE_OPHISTORY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The body length goes first as a varint, which is what DeserializeLengthDelimited
            // reads back.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_SpaceOwnerGuid
        {
            get{ return m_isHave_SpaceOwnerGuid;}
        }

        public ulong SpaceOwnerGuid
        {
            get{ return m_SpaceOwnerGuid;}
            set { m_SpaceOwnerGuid = value; m_isHave_SpaceOwnerGuid = true; }
        }

        public bool has_OpType
        {
            get{ return m_isHave_OpType;}
        }

        public GC_SOCIALSPACE_OPHISTORY.OPTYPE OpType
        {
            get{ return m_OpType;}
            set { m_OpType = value; m_isHave_OpType = true; }
        }

        public bool has_Records
        {
            get{ return m_isHave_Records;}
        }

        public System.Collections.Generic.List<_DBSocialSpace_OpRecord> Records
        {
            get{ return m_Records;}
            set { m_Records = value; m_isHave_Records = true; }
        }

        /// <summary>
        /// The numbers written for OpType are this enum's underlying values, 0 or 1 for the defined
        /// members.
        /// </summary>
        public enum OPTYPE
        {
            GIFT = 0,
            FLOWER = 1
        }
    }
}
