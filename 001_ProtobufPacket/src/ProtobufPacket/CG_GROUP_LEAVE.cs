/*
 * Converts a group-leave message between its object form and protocol-buffer bytes. It holds a
 * group id as field 1 and z_memberguid as field 2, both varints. Each setter also raises a
 * presence flag, and Serialize emits only the fields whose flag is up. Readers either build a new
 * instance or fill one the caller passes in, and the byte-array overloads wrap the buffer in a
 * MemoryStream and use the unbounded loop. The three stream loops differ only in their stopping
 * rule: end of stream, a UInt32 length prefix, or a caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[Serializable]
	public class CG_GROUP_LEAVE
	{
		/// <summary>
		/// Raised by the GroupGuid setter and never lowered. Serialize checks this flag, so a zero
		/// value that was explicitly set is still written.
		/// </summary>
		private bool m_isHave_GroupGuid;
		private ulong m_GroupGuid;

		private bool m_isHave_z_memberguid;
		private ulong m_z_memberguid;

        public CG_GROUP_LEAVE() 
		{
		}

        public bool has_GroupGuid
        {
            get { return m_isHave_GroupGuid; }
        }

		public ulong GroupGuid
		{
			get { return m_GroupGuid; }
            set { m_GroupGuid = value; m_isHave_GroupGuid = true; }
		}

        public bool has_z_memberguid
        {
            get { return m_isHave_z_memberguid; }
        }

		public ulong z_memberguid
		{
			get { return m_z_memberguid; }
            set { m_z_memberguid = value; m_isHave_z_memberguid = true; }
		}        
        
		public static CG_GROUP_LEAVE Deserialize(Stream stream)
        {
            CG_GROUP_LEAVE instance = new CG_GROUP_LEAVE();
			Deserialize(stream, instance);
            return instance;
        }

        public static CG_GROUP_LEAVE DeserializeLengthDelimited(Stream stream)
        {
            CG_GROUP_LEAVE instance = new CG_GROUP_LEAVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
		public static CG_GROUP_LEAVE DeserializeLength(Stream stream, int length)
        {
            CG_GROUP_LEAVE instance = new CG_GROUP_LEAVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        public static CG_GROUP_LEAVE Deserialize(byte[] buffer)
        {
            CG_GROUP_LEAVE instance = new CG_GROUP_LEAVE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance rather than a new one, so fields absent from the buffer keep
        /// their previous values.
        /// </summary>
        public static CG_GROUP_LEAVE Deserialize(byte[] buffer, CG_GROUP_LEAVE instance)
        {
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        		
		/// <summary>
		/// Runs until the stream reports its end, so all remaining bytes are treated as this one
		/// message.
		/// </summary>
		public static CG_GROUP_LEAVE Deserialize(Stream stream, CG_GROUP_LEAVE instance)
        {
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    // Tag 8 is field 1 as a varint (1 << 3 | 0), and tag 16 is field 2 as a
                    // varint. Example: the bytes 08 07 10 09 give GroupGuid 7 and z_memberguid 9.
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // If a tag appears more than once, each read overwrites the earlier value, so
                    // the last one in the stream wins.
                    case 16:
                        instance.z_memberguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        // Every key other than the single bytes 8 and 16 goes through ReadKey,
                        // including keys for field numbers above 15, which span several bytes. The
                        // value is then skipped.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        // Field 0 is reserved in protobuf, so seeing it means the reader is out of
                        // step with the data.
                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_GROUP_LEAVE DeserializeLengthDelimited(Stream stream, CG_GROUP_LEAVE instance)
        {
            // The UInt32 prefix is the body length, and limit marks the absolute stream position
            // where the body ends.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Reaching the limit exactly finishes the message. Being past it means the last
                // value crossed the declared boundary, so the data and the length disagree.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                // A stream that ends before the limit throws EndOfStreamException, because the
                // prefix promised more bytes.
                if (b == -1)
                    throw new System.IO.EndOfStreamException();

                switch (b)
                {
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.z_memberguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }


        public static CG_GROUP_LEAVE DeserializeLength(Stream stream, int length, CG_GROUP_LEAVE instance)
        {
            // The caller has already determined the body length, so no prefix is read here.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();

                switch (b)
                {
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.z_memberguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
		
		public static void Serialize(Stream stream, CG_GROUP_LEAVE instance)
        {
            // Only flagged fields are written, so a fresh instance serializes to zero bytes.
            if (instance.has_GroupGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.GroupGuid);
            }

            if (instance.has_z_memberguid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.z_memberguid);
            }
        }
		
		public static byte[] SerializeToBytes(CG_GROUP_LEAVE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
        public static void SerializeLengthDelimited(Stream stream, CG_GROUP_LEAVE instance)
        {
            // Serializing to a byte array first gives the exact body size for the prefix. Example:
            // GroupGuid 7 and z_memberguid 9 give the body 08 07 10 09, written as 04 08 07 10 09.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}	
}
