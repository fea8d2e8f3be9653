/*
 * Wraps one nested _GuildCoreRedPointData message as field 1 and reads or writes it in protobuf
 * form. Setting Data raises has_Data, but Serialize checks only whether Data is null. The public
 * Deserialize overloads lead into three stream readers that differ only in where the message ends:
 * at end of stream, after a length prefix, or after a caller-given length. None of them clears
 * Data first, so reading into an instance that already holds Data passes that same object to the
 * nested reader instead of replacing it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
		/// <summary>
		///  家族核心界面红点数据
		/// </summary>
	[Serializable]
    public class GC_GUILD_CORE_RED_POINT
    {
        public GC_GUILD_CORE_RED_POINT()
        {
        }
        
        private bool m_isHave_Data;
        private _GuildCoreRedPointData m_Data;
        public bool has_Data
        {
            get { return m_isHave_Data; }
        }
        public _GuildCoreRedPointData Data
        {
            get { return m_Data; }
            set { m_Data = value; m_isHave_Data = true; }
        }
        public static GC_GUILD_CORE_RED_POINT Deserialize(Stream stream)
        {
            GC_GUILD_CORE_RED_POINT instance = new GC_GUILD_CORE_RED_POINT();
			Deserialize(stream, instance);
			return instance;
        }

        public static GC_GUILD_CORE_RED_POINT DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_CORE_RED_POINT instance = new GC_GUILD_CORE_RED_POINT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_GUILD_CORE_RED_POINT DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_CORE_RED_POINT instance = new GC_GUILD_CORE_RED_POINT();
			DeserializeLength(stream, length, instance);
			return instance;
        }
        
        public static GC_GUILD_CORE_RED_POINT Deserialize(byte[] buffer)
        {
            GC_GUILD_CORE_RED_POINT instance = new GC_GUILD_CORE_RED_POINT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_GUILD_CORE_RED_POINT Deserialize(byte[] buffer, GC_GUILD_CORE_RED_POINT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Reads until ReadByte returns -1, so the stream must end where this message ends.
		/// </summary>
		public static GC_GUILD_CORE_RED_POINT Deserialize(Stream stream, GC_GUILD_CORE_RED_POINT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (1<<3|2), a length-prefixed nested
					// message. An existing Data object is handed to the in-place overload, so a
					// repeated field 1 keeps feeding the same object.
					case 10:
					     if(instance.Data == null)
					         instance.Data = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
					     else
					         _GuildCoreRedPointData.DeserializeLengthDelimited(stream, instance.Data);
					    continue;
				
					// Other keys are decoded in full. Field 0 means corrupt input and throws, and
					// any other field is skipped according to its wire type.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}	
			
			return instance;
		}

		public static GC_GUILD_CORE_RED_POINT DeserializeLengthDelimited(Stream stream, GC_GUILD_CORE_RED_POINT instance)
        {
			// limit is absolute: the prefix value plus the Position after the prefix, so the
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					     if(instance.Data == null)
					         instance.Data = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
					     else
					         _GuildCoreRedPointData.DeserializeLengthDelimited(stream, instance.Data);
					    continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			// Throws when the last field ran past the end given by the prefix.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_GUILD_CORE_RED_POINT DeserializeLength(Stream stream, int length, GC_GUILD_CORE_RED_POINT instance)
        {
			// The caller gives the byte count, and no prefix is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
					     if(instance.Data == null)
					         instance.Data = _GuildCoreRedPointData.DeserializeLengthDelimited(stream);
					     else
					         _GuildCoreRedPointData.DeserializeLengthDelimited(stream, instance.Data);
					    continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

    	
        /// <summary>
        /// The nested message is first written to a scratch stream because its length must come
        /// before it. For example, a 3-byte nested body produces 0A 03 followed by those 3 bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_GUILD_CORE_RED_POINT instance)
        {
            if(instance.Data != null)
            {
                stream.WriteByte(10);
                using (var ms = new MemoryStream())
                {
                    _GuildCoreRedPointData.Serialize(ms, instance.Data);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only length bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        }
        
		public static byte[] SerializeToBytes(GC_GUILD_CORE_RED_POINT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Adds an outer length prefix around the whole message, matching
		/// DeserializeLengthDelimited. The example above becomes 05 0A 03 followed by the 3 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_CORE_RED_POINT instance)
        {
            byte[] buffer = GC_GUILD_CORE_RED_POINT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
