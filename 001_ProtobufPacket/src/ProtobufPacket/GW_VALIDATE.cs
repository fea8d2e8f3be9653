/*
 * Carries nine int fields, numbered 1 to 9 from WorldId to CompitableVersion, each with a flag
 * showing whether it was assigned, and converts them to and from protobuf bytes through
 * ProtocolParser. Reading funnels into three loops that share one switch over key bytes. They
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a
 * caller-given byte count. The creating and byte-array overloads just allocate an instance or wrap
 * the array in a MemoryStream before calling those loops. Serialize always writes all nine fields
 * in field order, and SerializeLengthDelimited puts the output's length in front so
 * DeserializeLengthDelimited can find the end.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GW_VALIDATE
	{
		public GW_VALIDATE() {}
		
		/// <summary>
		/// Each has_ flag is set only by its property setter, which the deserializers call, so
		/// after a read the flags show which fields were present in the input; nothing clears a
		/// flag once it is set.
		/// </summary>
		private bool m_isHave_WorldId;
		private int m_WorldId;		
		public bool has_WorldId
		{
			get{ return m_isHave_WorldId; }
		}
		
		public int WorldId
		{
			get { return m_WorldId; }
			set { m_WorldId = value; m_isHave_WorldId = true; }
		}
		private bool m_isHave_GameVersion;
		private int m_GameVersion;		
		public bool has_GameVersion
		{
			get{ return m_isHave_GameVersion; }
		}
		
		public int GameVersion
		{
			get { return m_GameVersion; }
			set { m_GameVersion = value; m_isHave_GameVersion = true; }
		}
		private bool m_isHave_ProgramVersion;
		private int m_ProgramVersion;		
		public bool has_ProgramVersion
		{
			get{ return m_isHave_ProgramVersion; }
		}
		
		public int ProgramVersion
		{
			get { return m_ProgramVersion; }
			set { m_ProgramVersion = value; m_isHave_ProgramVersion = true; }
		}
		private bool m_isHave_InternalVersion;
		private int m_InternalVersion;		
		public bool has_InternalVersion
		{
			get{ return m_isHave_InternalVersion; }
		}
		
		public int InternalVersion
		{
			get { return m_InternalVersion; }
			set { m_InternalVersion = value; m_isHave_InternalVersion = true; }
		}
		private bool m_isHave_DBVersion;
		private int m_DBVersion;		
		public bool has_DBVersion
		{
			get{ return m_isHave_DBVersion; }
		}
		
		public int DBVersion
		{
			get { return m_DBVersion; }
			set { m_DBVersion = value; m_isHave_DBVersion = true; }
		}
		private bool m_isHave_AreaId;
		private int m_AreaId;		
		public bool has_AreaId
		{
			get{ return m_isHave_AreaId; }
		}
		
		public int AreaId
		{
			get { return m_AreaId; }
			set { m_AreaId = value; m_isHave_AreaId = true; }
		}
		private bool m_isHave_PlatId;
		private int m_PlatId;		
		public bool has_PlatId
		{
			get{ return m_isHave_PlatId; }
		}
		
		public int PlatId
		{
			get { return m_PlatId; }
			set { m_PlatId = value; m_isHave_PlatId = true; }
		}
		private bool m_isHave_Partition;
		private int m_Partition;		
		public bool has_Partition
		{
			get{ return m_isHave_Partition; }
		}
		
		public int Partition
		{
			get { return m_Partition; }
			set { m_Partition = value; m_isHave_Partition = true; }
		}
		private bool m_isHave_CompitableVersion;
		private int m_CompitableVersion;		
		public bool has_CompitableVersion
		{
			get{ return m_isHave_CompitableVersion; }
		}
		
		public int CompitableVersion
		{
			get { return m_CompitableVersion; }
			set { m_CompitableVersion = value; m_isHave_CompitableVersion = true; }
		}

		/// <summary>
		/// Fills a new instance from the rest of the stream, so the stream must end where the
		/// message ends.
		/// </summary>
		public static GW_VALIDATE Deserialize(Stream stream)
		{
		    GW_VALIDATE instance = new GW_VALIDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GW_VALIDATE DeserializeLengthDelimited(Stream stream)
		{
			GW_VALIDATE instance = new GW_VALIDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GW_VALIDATE DeserializeLength(Stream stream, int length)
		{
			GW_VALIDATE instance = new GW_VALIDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

        /// <summary>
        /// The whole array is treated as one message; the wrapping stream is disposed when the read
        /// finishes.
        /// </summary>
        public static GW_VALIDATE Deserialize(byte[] buffer)
        {
            GW_VALIDATE instance = new GW_VALIDATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GW_VALIDATE Deserialize(byte[] buffer, GW_VALIDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops until ReadByte returns -1, so any trailing bytes would be read as more fields.
		/// When a field repeats, the later value overwrites the earlier one and its flag stays set.
		/// </summary>
		public static GW_VALIDATE Deserialize(Stream stream, GW_VALIDATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each key byte is the field number times 8 plus wire type 0 (varint): 8 is field
				// 1, and so on up to 72 for field 9. All nine fit in one byte, so a single
				// ReadByte identifies them without full key decoding.
				switch (keyByte)
				{
					case 8:
						// Values are read as 64-bit varints and cut to int. A negative number
						// written sign-extended comes back unchanged, while a value above int
						// range keeps only its low 32 bits.
						instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 24:
						instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.AreaId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.Partition = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CompitableVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
				}
				
				
				// Keys not matched above are decoded in full and skipped, such as a field number
				// above 9 or one of these fields with another wire type, so input with extra
				// fields still decodes. Field 0 throws as corrupt input.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                ProtocolParser.SkipKey(stream, key);
                continue;
			}
			return instance;
		}
	
	
		public static GW_VALIDATE DeserializeLengthDelimited(Stream stream, GW_VALIDATE instance)
		{
			// Reads a varint byte count and turns it into an absolute end position, which needs a
			// stream whose Position can be read.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Exactly at the limit the message is complete. Past it, the last value overran
				// the prefix, and the read throws rather than consuming the next message's bytes.
				if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
    					throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				// Running out of data inside the declared length is an error here, unlike the
				// unbounded loop, where -1 simply ends the read.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 24:
						instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.AreaId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.Partition = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CompitableVersion = (int)ProtocolParser.ReadUInt64(stream);
						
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
		
		
		public static GW_VALIDATE DeserializeLength(Stream stream, int length, GW_VALIDATE instance)
		{
			// Same bounded read, but the byte count is supplied by the caller and no prefix is
			// consumed; a length of 0 returns the instance untouched.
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
						instance.WorldId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 16:
						instance.GameVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 24:
						instance.ProgramVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 32:
						instance.InternalVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 40:
						instance.DBVersion = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 48:
						instance.AreaId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 56:
						instance.PlatId = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 64:
						instance.Partition = (int)ProtocolParser.ReadUInt64(stream);
						
						continue;
					case 72:
						instance.CompitableVersion = (int)ProtocolParser.ReadUInt64(stream);
						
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
        /// Writes all nine fields regardless of the has_ flags, so unset fields go out as 0 and a
        /// reader sees every flag set. Ints are widened to ulong first. Small non-negative values
        /// take one byte after the key, so an all-zero message is 18 bytes, while any negative
        /// value takes ten.
        /// </summary>
        public static void Serialize(Stream stream, GW_VALIDATE instance)
        {
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WorldId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GameVersion);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ProgramVersion);
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.InternalVersion);
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DBVersion);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AreaId);
			stream.WriteByte(56);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatId);
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Partition);
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CompitableVersion);
        }
		
		/// <summary>
		/// The MemoryStream collects Serialize's output, and ToArray returns just the bytes that
		/// were written.
		/// </summary>
		public static byte[] SerializeToBytes(GW_VALIDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializing into a buffer first gives the length needed for the prefix; for the 18-byte
		/// all-zero message, the prefix is the single byte 0x12.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GW_VALIDATE instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
