/*
 * Encodes and decodes a five-field protobuf message: three strings (fileId, sign, bucketname) as
 * length-delimited fields 1–3, and two ints (appid, reqSignType) as varint fields 4 and 5. All
 * static Deserialize entry points lead into three loops that differ only in where they stop: at
 * end of stream, at a varint length-prefix limit, or after a caller-supplied byte count. Values
 * are assigned through the property setters, which also set the matching has_ flag. Serialize
 * requires all three strings to be non-null and always writes every field, and SerializeToBytes
 * and SerializeLengthDelimited build on it.
 */
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_GIVESIGN_FORPICDETECTION
	{
		/// <summary>
		/// Presence flags are set only by the property setters, including during deserialization,
		/// and nothing resets them.
		/// </summary>
		private bool m_isHave_fileId;
		private string m_fileId;
		private bool m_isHave_sign;
		private string m_sign;
		private bool m_isHave_bucketname;
		private string m_bucketname;
		private bool m_isHave_appid;
		private int m_appid;
		private bool m_isHave_reqSignType;
		private int m_reqSignType;
	
		public GC_GIVESIGN_FORPICDETECTION()
		{
		}
	
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION Deserialize(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance = new global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION();
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.Deserialize(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance = new global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION();
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION DeserializeLength(global::System.IO.Stream stream, int length)
		{
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance = new global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION();
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Creates a fresh instance, so fields missing from the buffer stay null or 0 with has_
		/// false. The overload that takes an instance instead keeps earlier values for absent
		/// fields.
		/// </summary>
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION Deserialize(byte[] buffer)
		{
			global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance = new global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.Deserialize(ms, instance);
			return instance;
		}
		
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION Deserialize(byte[] buffer, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				return global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.Deserialize(ms, instance);
		}
		
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			// Tags 10, 18 and 26 are fields 1–3 with wire type 2 (length-delimited), and tags 32
			// and 40 are fields 4 and 5 with wire type 0 (varint), following (field << 3) |
			// wireType.
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						return instance;
					case 10:
					{
						instance.fileId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 18:
					{
						instance.sign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.bucketname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						// Int fields travel as 64-bit varints and are truncated back to int, so
						// negative values round-trip. For example, -1 is sign-extended to
						// 0xFFFFFFFFFFFFFFFF, written as a ten-byte varint, and truncates back to
						// -1 here.
						instance.appid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.reqSignType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				// Other first bytes go to ReadKey to complete the key. Unknown fields, and known
				// fields sent with an unexpected wire type, are skipped, while field number 0 is
				// rejected as corrupt input.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}

	
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			// The length prefix is counted from just after itself, and reading stops exactly at
			// that limit, which needs a stream with a usable Position.
			long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// The limit is checked only between fields: a string whose length runs past the
				// limit is read in full before "Read past max limit" is thrown.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 10:
					{
						instance.fileId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 18:
					{
						instance.sign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.bucketname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.appid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.reqSignType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
	
		public static global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			// Variant where the caller supplies the length. A length of 0 returns the instance
			// with no reads, and end of stream before the limit throws EndOfStreamException.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{
					case -1:
						throw new global::System.IO.EndOfStreamException();
					case 10:
					{
						instance.fileId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 18:
					{
						instance.sign = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 26:
					{
						instance.bucketname = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.appid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.reqSignType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
		}
		
		
		public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			// Null checks happen field by field as writing proceeds, so a null sign throws after
			// fileId's tag and bytes are already on the stream. SerializeLengthDelimited writes to
			// the caller's stream only after SerializeToBytes succeeds, so a failed call leaves
			// that stream untouched.
			if (instance.fileId == null)
				throw new global::System.ArgumentNullException("fileId", "Required by proto specification.");
			stream.WriteByte(10);
			// Strings are encoded as UTF-8 and written with a length prefix under a wire-type-2
			// tag; an empty string gives the tag and then length 0, for example 0A 00.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.fileId));
			if (instance.sign == null)
				throw new global::System.ArgumentNullException("sign", "Required by proto specification.");
			stream.WriteByte(18);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.sign));
			if (instance.bucketname == null)
				throw new global::System.ArgumentNullException("bucketname", "Required by proto specification.");
			stream.WriteByte(26);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.bucketname));
			// appid and reqSignType have no presence check and are always written, as 0 when never
			// set; the cast to ulong sign-extends negative values.
			stream.WriteByte(32);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.appid);
			stream.WriteByte(40);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqSignType);
		}

	
		public static byte[] SerializeToBytes(global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION instance)
		{
			// The body is built in memory first so its byte count can be written as the varint
			// prefix; for example, a 20-byte body gets the single prefix byte 0x14.
			byte[] buffer = global::ProtobufPacket.GC_GIVESIGN_FORPICDETECTION.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_fileId
		{
			get{ return m_isHave_fileId; }
		}
		public string fileId
		{
			get{ return m_fileId; }
			set { m_fileId = value; m_isHave_fileId = true; }
		}
	
		public bool has_sign
		{
			get{ return m_isHave_sign; }
		}
		public string sign
		{
			get{ return m_sign; }
			set { m_sign = value; m_isHave_sign = true; }
		}
	
		public bool has_bucketname
		{
			get{ return m_isHave_bucketname; }
		}
		public string bucketname
		{
			get{ return m_bucketname; }
			set { m_bucketname = value; m_isHave_bucketname = true; }
		}
	
		public bool has_appid
		{
			get{ return m_isHave_appid; }
		}
		public int appid
		{
			get{ return m_appid; }
			set { m_appid = value; m_isHave_appid = true; }
		}
	
		public bool has_reqSignType
		{
			get{ return m_isHave_reqSignType; }
		}
		public int reqSignType
		{
			get{ return m_reqSignType; }
			set { m_reqSignType = value; m_isHave_reqSignType = true; }
		}
	}
}
