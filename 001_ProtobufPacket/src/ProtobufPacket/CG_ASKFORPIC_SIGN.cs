/*
 * Holds three optional fields of one protobuf message (a UTF-8 path, an integer type and a UTF-8
 * bucket name) and converts it to and from the protobuf wire format through the SilentOrbit
 * ProtocolParser helpers. Each property setter records presence in a paired flag. The three decode
 * loops fill an instance tag by tag and differ only in how they find the end of the message.
 * Serialize writes fields 1 to 3 in order, and SerializeLengthDelimited and
 * DeserializeLengthDelimited form a matching pair: the first writes a varint byte count before the
 * body, and the second reads that count to bound its loop.
 */
using System;
using System.Linq;
using System.Text;

namespace ProtobufPacket
{
    /// <summary>
    /// Instances start with every has_ flag false, only the property setters raise a flag, and
    /// nothing lowers it, so has_ tells whether a value was ever assigned, by code or by decoding,
    /// not whether it differs from the default.
    /// </summary>
    [global::System.Serializable]
    public class CG_ASKFORPIC_SIGN
    {
        /// <summary>Normal Constructor
        /// </summary>
        public CG_ASKFORPIC_SIGN() {}
        
        /// <summary>
        /// Presence flag for filePath; the setter raises it even when null is assigned.
        /// </summary>
        private bool m_isHave_filePath;
        private string m_filePath;
        
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message and
        /// nothing after it.
        /// </summary>
        public static CG_ASKFORPIC_SIGN Deserialize(global::System.IO.Stream stream)
        {
            CG_ASKFORPIC_SIGN item = new CG_ASKFORPIC_SIGN();
            Deserialize(stream, item);
            return item;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body; the instance overload uses that
        /// count to bound the read.
        /// </summary>
        public static CG_ASKFORPIC_SIGN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_ASKFORPIC_SIGN item = new CG_ASKFORPIC_SIGN();
            DeserializeLengthDelimited(stream, item);
            return item;
        }
        
        /// <summary>
        /// The caller supplies the body length, so no prefix is read from the stream.
        /// </summary>
        public static CG_ASKFORPIC_SIGN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_ASKFORPIC_SIGN item = new CG_ASKFORPIC_SIGN();
            DeserializeLength(stream, length, item);
            return item;
        }
    	
    	public bool has_filePath {
            get {return m_isHave_filePath;}
        }
        public string filePath
        {
        	get {return m_filePath;}
        	set {
        		m_filePath = value;
        		m_isHave_filePath = true;
        	}
        }
        
        private bool m_isHave_reqSignType;
        /// <summary>
        /// Stored as int but carried on the wire as a 64-bit varint; Serialize and the decode loops
        /// cast in both directions so negative values survive a round trip.
        /// </summary>
        private int m_reqSignType;
        
    	public bool has_reqSignType {
            get {return m_isHave_reqSignType;}
        }
        public int reqSignType
        {
        	get {return m_reqSignType;}
        	set {
        		m_reqSignType = value;
        		m_isHave_reqSignType = true;
        	}
        }
        
        private bool m_isHave_bucketName;
        private string m_bucketName;
        
    	public bool has_bucketName {
            get {return m_isHave_bucketName;}
        }
        public string bucketName
        {
        	get {return m_bucketName;}
        	set {
        		m_bucketName = value;
        		m_isHave_bucketName = true;
        	}
        }
        

        /// <summary>
        /// Wraps the buffer in a MemoryStream and decodes the whole buffer as one message.
        /// </summary>
        public static CG_ASKFORPIC_SIGN Deserialize(byte[] buffer)
        {
            CG_ASKFORPIC_SIGN instance = new CG_ASKFORPIC_SIGN();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }
        
        /// <summary>
        /// Decodes into an existing instance, so fields absent from buffer keep the values and has_
        /// flags the instance already had.
        /// </summary>
        public static CG_ASKFORPIC_SIGN Deserialize(byte[] buffer, CG_ASKFORPIC_SIGN instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }

        /// <summary>
        /// Each loop pass reads one tag byte: 10 is field 1 with wire type 2 (length-delimited), 16
        /// is field 2 with wire type 0 (varint), and 26 is field 3 with wire type 2. A field seen
        /// twice overwrites the earlier value, so the last one wins, and end of stream at a tag
        /// boundary ends the message normally.
        /// </summary>
        public static CG_ASKFORPIC_SIGN Deserialize(global::System.IO.Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                    break ;
            	}
                switch (num)
                {
                    case 10:
                        {
                            // ReadString reads a varint byte count and then that many UTF-8 bytes.
                            instance.filePath = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            // The cast keeps only the low 32 bits, so a -1 written as the varint
                            // for 0xFFFFFFFFFFFFFFFF reads back as -1.
                            instance.reqSignType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.bucketName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    default:
                        {
                            // A tag byte that matches no case may be the first byte of a
                            // multi-byte key or an unknown field; ReadKey decodes the full key
                            // from it and SkipKey moves past its value by wire type, so unknown
                            // fields are ignored rather than rejected. Field number 0 is never
                            // valid in protobuf, so it is treated as corrupt input.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CG_ASKFORPIC_SIGN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            // Needs a stream whose Position can be read. The end offset is the position after the
            // prefix plus the prefix value: a one-byte prefix of 7 read from offset 0 leaves
            // Position at 1, so the loop stops at 8.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                // Inside the bounded region a missing byte means the stream was cut short, so it
                // is an error rather than the normal end.
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 10:
                        {
                            instance.filePath = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.reqSignType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.bucketName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // A field whose value runs over the end leaves Position beyond length; this check
            // rejects it instead of quietly consuming part of whatever follows.
            if (stream.Position != length) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static CG_ASKFORPIC_SIGN DeserializeLength(global::System.IO.Stream stream, int length, CG_ASKFORPIC_SIGN instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, with the end computed from the
            // current Position plus the given length.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 10:
                        {
                            instance.filePath = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.reqSignType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 26:
                        {
                            instance.bucketName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != limit) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
		/// <summary>
		/// Writes all three fields on every call, whatever the has_ flags say, so an unset
		/// reqSignType goes out as 0 and reads back with has_reqSignType true; filePath and
		/// bucketName must be non-null.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASKFORPIC_SIGN instance)
		{
		    if(instance.filePath == null)
                throw new global::System.ArgumentNullException("filePath", "Required by proto specification.");
            stream.WriteByte(10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.filePath));

            stream.WriteByte(16);
            // Casting a negative int to ulong sign-extends it, so -1 becomes 0xFFFFFFFFFFFFFFFF
            // and takes ten varint bytes; the decode cast restores -1.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);

            // This check runs after fields 1 and 2 are already in stream, so a null bucketName
            // throws with part of the message left written.
            if(instance.bucketName == null)
                throw new global::System.ArgumentNullException("bucketName", "Required by proto specification.");
            stream.WriteByte(26);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.bucketName));
		}
        
        /// <summary>
        /// Serializes into a MemoryStream and copies out exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ASKFORPIC_SIGN instance)
		{
            using (var ms = new global::System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// Serializing to a buffer first makes the body length known before the varint length
		/// prefix has to be written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASKFORPIC_SIGN instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
