/*
 * Holds a two-field protobuf message, a 64-bit YardGuid as field 1 and an Int32 FeedTimes as field
 * 2, each paired with a flag that its setter raises. The static Deserialize overloads differ only
 * in where reading stops: at end of stream, at a varint length prefix, or at a length the caller
 * gives. Each decodes varint fields through SilentOrbit's ProtocolParser and skips unknown keys.
 * Serialize writes only flagged fields, and SerializeLengthDelimited puts the byte count of that
 * output in front of it, the form DeserializeLengthDelimited reads back.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
	public class _YardFeedInfo
	{
		public _YardFeedInfo(){}


		/// <summary>
		/// Raised only by the YardGuid setter, and no code here lowers it again; Serialize checks
		/// it to decide whether field 1 is written.
		/// </summary>
		private bool m_isHave_YardGuid = false;
		public bool has_YardGuid  
		{
			get{return m_isHave_YardGuid;}
		}
		private UInt64 m_YardGuid = default(UInt64);
		public UInt64 YardGuid
		{
			get{return m_YardGuid;}
			set
			{
				m_YardGuid = value;
				m_isHave_YardGuid = true;
			}
		}

		private bool m_isHave_FeedTimes = false;
		public bool has_FeedTimes  
		{
			get{return m_isHave_FeedTimes;}
		}
		private Int32 m_FeedTimes = default(Int32);
		public Int32 FeedTimes
		{
			get{return m_FeedTimes;}
			set
			{
				m_FeedTimes = value;
				m_isHave_FeedTimes = true;
			}
		}


        
        /// <summary>
        /// These wrappers each create a new instance and pass it to the overload that fills an
        /// existing one; the byte-array forms read from a MemoryStream over the buffer, which is
        /// disposed after reading.
        /// </summary>
        public static _YardFeedInfo Deserialize(Stream stream)
        {
    	    _YardFeedInfo instance = new _YardFeedInfo();
            Deserialize(stream, instance);
		    return instance;
            

        }

        
        public static _YardFeedInfo DeserializeLengthDelimited(Stream stream)
        {
            _YardFeedInfo instance = new _YardFeedInfo();
		    DeserializeLengthDelimited(stream, instance);
		    return instance;
        }
	
	    public static _YardFeedInfo DeserializeLength(Stream stream, int length)
        {
            _YardFeedInfo instance = new _YardFeedInfo();
		    DeserializeLength(stream, length, instance);
		    return instance;
        }
   
		
		public static _YardFeedInfo Deserialize(byte[] buffer)
		{
            _YardFeedInfo instance = new _YardFeedInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static _YardFeedInfo Deserialize(byte[] buffer, _YardFeedInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static _YardFeedInfo Deserialize(Stream stream, _YardFeedInfo instance)
		{
            // FeedTimes is reset through its setter, so has_FeedTimes is true after any read;
            // YardGuid is not reset, so a reused instance keeps its earlier value when the stream
            // has no field 1.
            instance.FeedTimes = 0;
			while (true)
			{
				// Reading ends only when ReadByte returns -1, so anything after this message in
				// the same stream is decoded as part of it.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// A key byte is the field number shifted left three bits with wire type 0
					// (varint): 8 is field 1 and 16 is field 2.
					case 8:
						instance.YardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is narrowed to int, which restores negative values: -1 is
						// written as 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.FeedTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						// Any other byte starts a key that ReadKey completes; field 0 is invalid
						// in protobuf and throws, and other unknown fields are skipped by wire
						// type.
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
			return instance;
		}
        
        public static _YardFeedInfo DeserializeLengthDelimited(Stream stream, _YardFeedInfo instance)
        {
            instance.FeedTimes = 0;
			// The prefix is a varint byte count; computing the limit reads Position, so the stream
			// must support it.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				// Reading stops exactly at the limit. Ending up past it means a value crossed the
				// prefixed length, and reaching end of stream before the limit throws
				// EndOfStreamException.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
						instance.YardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FeedTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
		    return instance;
        }
		

		public static _YardFeedInfo DeserializeLength(Stream stream, int length, _YardFeedInfo instance)
		{
            instance.FeedTimes = 0;
			// Same loop as DeserializeLengthDelimited, but the caller supplies the byte count
			// instead of a prefix.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				
				switch (keyByte)
				{
					case 8:
						instance.YardGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.FeedTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
		    return instance;
		}
		
		/// <summary>
		/// Writes fields in number order and only when flagged; for example, YardGuid 5 and
		/// FeedTimes 3 give the bytes 08 05 10 03.
		/// </summary>
		public static void Serialize(Stream stream, _YardFeedInfo instance)
		{
			if(instance.has_YardGuid)
			{
				stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.YardGuid);
			}
			if(instance.has_FeedTimes)
			{
				stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.FeedTimes);
			}
		}

        public static byte[] SerializeToBytes(_YardFeedInfo instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Buffers the message first so its length is known; the example above is written as 04 08
        /// 05 10 03.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _YardFeedInfo instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (UInt32)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
