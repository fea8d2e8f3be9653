/*
 * Reads and writes a message that carries no fields of its own, using the SilentOrbit protocol
 * buffer parser. Every deserializer walks the stream key by key and skips each field it meets, so
 * any input that parses leaves the instance untouched. Serialize writes no bytes. The overloads
 * differ only in where reading stops: at the end of the stream, after a varint length prefix, or
 * after a byte count the caller gives; the last two check that the final field ended exactly on
 * that boundary.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	
	/// <summary>
	/// 集卡分享
	/// </summary>
	[global::System.Serializable]
	public  class CG_COLLECTION_SHARE
	{
		
		public CG_COLLECTION_SHARE()
		{
		}
		
		/// <summary>
		/// Consumes the stream up to its end, so the stream must hold this one message and nothing
		/// after it.
		/// </summary>
		public static CG_COLLECTION_SHARE Deserialize(Stream stream)
		{
			CG_COLLECTION_SHARE instance = new CG_COLLECTION_SHARE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_COLLECTION_SHARE DeserializeLengthDelimited(Stream stream)
		{
			CG_COLLECTION_SHARE instance = new CG_COLLECTION_SHARE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_COLLECTION_SHARE DeserializeLength(Stream stream, int length)
		{
			CG_COLLECTION_SHARE instance = new CG_COLLECTION_SHARE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_COLLECTION_SHARE Deserialize(byte[] buffer)
		{
			CG_COLLECTION_SHARE instance = new CG_COLLECTION_SHARE();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_COLLECTION_SHARE Deserialize(byte[] buffer, CG_COLLECTION_SHARE instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_COLLECTION_SHARE Deserialize(Stream stream, CG_COLLECTION_SHARE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
				default:
					// Every key byte lands here. ReadKey decodes the whole key starting from the
					// byte already read, since fields above 15 take more than one byte, and
					// SkipKey moves past that field's value according to its wire type.
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// A field number of 0 is never valid in protobuf, so such a key means the
					// stream is misaligned or corrupt.
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_COLLECTION_SHARE DeserializeLengthDelimited(Stream stream, CG_COLLECTION_SHARE instance)
		{
			// The varint length prefix becomes an absolute end offset: a prefix of 5 read at
			// position 0 leaves position 1 and gives limit 6. The stream must support Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			// The loop stops once Position reaches or passes limit, so a mismatch here means the
			// last field's value ran past the end.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_COLLECTION_SHARE DeserializeLength(Stream stream, int length, CG_COLLECTION_SHARE instance)
		{
			// A length of 0 returns at once; a negative length puts limit below Position, so the
			// loop is skipped and the check below throws.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only a zero length prefix.
		/// </summary>
		public static void Serialize(Stream stream, CG_COLLECTION_SHARE instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_COLLECTION_SHARE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_COLLECTION_SHARE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	}
}
