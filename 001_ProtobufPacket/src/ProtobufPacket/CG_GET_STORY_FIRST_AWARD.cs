/*
 * Carries one optional integer, index, as protobuf field 1 and converts it to and from the wire
 * format with the SilentOrbit ProtocolParser helpers. Each read entry point creates or fills an
 * instance and ends in one of three loops. The loops differ only in where they stop: at end of
 * stream, after a varint length prefix, or after a caller-given length. Writing goes the other
 * way: Serialize emits the field, SerializeToBytes buffers it, and SerializeLengthDelimited puts
 * the buffer's length in front so DeserializeLengthDelimited can read it back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_GET_STORY_FIRST_AWARD
	{
		public CG_GET_STORY_FIRST_AWARD() {}
		
		/// <summary>
		/// Set only by the index setter, so it records whether a value was assigned or decoded, not
		/// whether the value is non-zero.
		/// </summary>
		private bool m_isHave_index;
		private int m_index;		
		public bool has_index
		{
			get{ return m_isHave_index; }
		}
		
		public int index
		{
			get { return m_index; }
			set { m_index = value; m_isHave_index = true; }
		}

		public static CG_GET_STORY_FIRST_AWARD Deserialize(Stream stream)
		{
		    CG_GET_STORY_FIRST_AWARD instance = new CG_GET_STORY_FIRST_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_GET_STORY_FIRST_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_GET_STORY_FIRST_AWARD instance = new CG_GET_STORY_FIRST_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_GET_STORY_FIRST_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_GET_STORY_FIRST_AWARD instance = new CG_GET_STORY_FIRST_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        public static CG_GET_STORY_FIRST_AWARD Deserialize(byte[] buffer)
        {
            CG_GET_STORY_FIRST_AWARD instance = new CG_GET_STORY_FIRST_AWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static CG_GET_STORY_FIRST_AWARD Deserialize(byte[] buffer, CG_GET_STORY_FIRST_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so the stream must hold this message alone;
		/// any bytes after it would be parsed as more fields. If field 1 repeats, the last value
		/// wins.
		/// </summary>
		public static CG_GET_STORY_FIRST_AWARD Deserialize(Stream stream, CG_GET_STORY_FIRST_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0). The varint is read
					// as 64 bits and cut to int, so a negative value written sign-extended as a
					// ten-byte varint comes back unchanged.
					case 8:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
				
				
				// Every other key, including multi-byte keys, is decoded in full here and its
				// value is skipped; field 0 is never valid, so it signals a corrupt stream.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
	
	
		public static CG_GET_STORY_FIRST_AWARD DeserializeLengthDelimited(Stream stream, CG_GET_STORY_FIRST_AWARD instance)
		{
			// The length is a varint prefix, and the limit is an absolute position, so the stream
			// must support reading Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Stops exactly at the limit; a value that ran past it throws instead of eating
				// into the next message, and end of stream before the limit throws
				// EndOfStreamException.
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
		
		
		public static CG_GET_STORY_FIRST_AWARD DeserializeLength(Stream stream, int length, CG_GET_STORY_FIRST_AWARD instance)
		{
			// Same bounded loop as the length-delimited form, but the byte count comes from the
			// caller and no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
				
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}


		
        /// <summary>
        /// Writes field 1 even when has_index is false, so an unset index goes out as 0 and a
        /// reader will then report has_index true. The int is widened to ulong first: 5 gives bytes
        /// 08 05, and 300 gives 08 AC 02.
        /// </summary>
        public static void Serialize(Stream stream, CG_GET_STORY_FIRST_AWARD instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
        }
		
		public static byte[] SerializeToBytes(CG_GET_STORY_FIRST_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a buffer first because the length prefix must be known before the body;
		/// index 5 yields 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_GET_STORY_FIRST_AWARD instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
