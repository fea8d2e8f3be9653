/*
 * Encodes and decodes a small protobuf message of three integer fields, 1 to 3, under the varint
 * keys 8, 16 and 24. Reading assigns each field through its property setter, so every field found
 * in the input is marked present. Writing emits only the fields whose presence flag is set, in
 * field order. The three readers share the key switch and differ only in where they stop, and the
 * byte-array helpers wrap the stream versions in a MemoryStream.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _Incubation
    {
        public _Incubation() {}
        
        /// <summary>
        /// Presence flags start false and nothing here resets them, so a property assigned even 0
        /// stays marked present.
        /// </summary>
        private bool m_isHave_IncubationId;
        private int m_IncubationId;
        private bool m_isHave_CurStatus;
        private int m_CurStatus;
        private bool m_isHave_ProgressParam;
        private int m_ProgressParam;
        
        public static _Incubation Deserialize(global::System.IO.Stream stream)
        {
            _Incubation instance = new _Incubation();
            Deserialize(stream, instance);
            return instance;
        }

        public static _Incubation DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _Incubation instance = new _Incubation();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _Incubation DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _Incubation instance = new _Incubation();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _Incubation Deserialize(byte[] buffer)
        {
            _Incubation instance = new _Incubation();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses into an existing instance: fields missing from the buffer keep their earlier
        /// values, and fields present overwrite them.
        /// </summary>
        public static _Incubation Deserialize(byte[] buffer, _Incubation instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static _Incubation Deserialize(global::System.IO.Stream stream, _Incubation instance)
		{
			while (true)
			{
			    int keyByte = stream.ReadByte();
			    // End of stream is the only stopping point, so the stream should contain this
			    // message and nothing more.
			    if (keyByte == -1)
			        break;

			    switch (keyByte)
				{
				    case 8:
						// The varint is cut to 32 bits, so -1, written as ten bytes of
						// 0xFFFFFFFFFFFFFFFF, reads back as -1.
						instance.IncubationId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						// If a key appears twice, the later value replaces the earlier one,
						// because each case just calls the setter.
						instance.CurStatus = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 24:
						instance.ProgressParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    default:
				    {
						// Keys other than 8, 16 and 24 come here; this includes a known field
						// number sent with another wire type, such as key 10 for field 1
						// length-delimited, which is skipped.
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

		public static _Incubation DeserializeLengthDelimited(global::System.IO.Stream stream, _Incubation instance)
		{
			// For example, a prefix of 6 read at offset 0 sets the limit to 7, the offset just
			// past the body.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
			    if (stream.Position >= limit)
			    {
			        // Going past the limit means a skipped value crossed this message's end, and
			        // that is treated as an error.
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
						instance.IncubationId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						instance.CurStatus = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 24:
						instance.ProgressParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static _Incubation DeserializeLength(global::System.IO.Stream stream, int length, _Incubation instance)
		{
			// A length of 0 makes the limit equal to Position, so the loop ends at once and
			// returns the instance unchanged.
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
						instance.IncubationId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 16:
						instance.CurStatus = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 24:
						instance.ProgressParam = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// <summary>
        /// Only flagged fields are written; for example, with only IncubationId set to 3 the output
        /// is the bytes 8, 3, and a new instance writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _Incubation instance)
        {
            if (instance.has_IncubationId)
            {
			    stream.WriteByte(8);
			    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.IncubationId);
            }

            if (instance.has_CurStatus)
            {
			    stream.WriteByte(16);
			    // Casting int to ulong sign-extends, so a negative value takes ten varint bytes,
			    // while 0 to 127 take one.
			    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.CurStatus);
            }

            if (instance.has_ProgressParam)
            {
			    stream.WriteByte(24);
			    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ProgressParam);
            }
			
        }
	
        public static byte[] SerializeToBytes(_Incubation instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Incubation instance)
        {
            // The body length is written first as a varint so a length-delimited reader knows
            // where the message ends.
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_IncubationId
        {
            get{ return m_isHave_IncubationId;}
        }

        public int IncubationId
        {
            get{ return m_IncubationId;}
            // Storing the value and setting the flag together is what lets Serialize include this
            // field.
            set { m_IncubationId = value; m_isHave_IncubationId = true; }
        }

        public bool has_CurStatus
        {
            get{ return m_isHave_CurStatus;}
        }

        public int CurStatus
        {
            get{ return m_CurStatus;}
            set { m_CurStatus = value; m_isHave_CurStatus = true; }
        }

        public bool has_ProgressParam
        {
            get{ return m_isHave_ProgressParam;}
        }

        public int ProgressParam
        {
            get{ return m_ProgressParam;}
            set { m_ProgressParam = value; m_isHave_ProgressParam = true; }
        }

        /// <summary>
        /// The parsing and writing code here does not use this enum; CurStatus is kept as a plain
        /// int.
        /// </summary>
        public enum IncubationStatus
        {
            Empty = 0,
            Going = 1,
            Award = 2,
            Finish = 3
        }
    }
}
