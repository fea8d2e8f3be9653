/*
 * Handles a protobuf message with no fields, so its readers only check and skip whatever keys
 * arrive, and its writer emits nothing. The readers use the same three stopping rules as the other
 * messages: end of stream, a varint length prefix, or a length the caller gives. Because Serialize
 * writes nothing, SerializeToBytes yields an empty array and SerializeLengthDelimited writes only
 * a zero length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using ProtobufPacket;
using Pandora;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_MAKE_SUGARCRUISEMAN 
	{
	
		public CG_MAKE_SUGARCRUISEMAN() 
		{
		}
		public static CG_MAKE_SUGARCRUISEMAN Deserialize(Stream stream) 
		{
		    CG_MAKE_SUGARCRUISEMAN instance = new CG_MAKE_SUGARCRUISEMAN();
		    Deserialize(stream, instance);
		    return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN DeserializeLengthDelimited(Stream stream)
		{
			CG_MAKE_SUGARCRUISEMAN instance = new CG_MAKE_SUGARCRUISEMAN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN DeserializeLength(Stream stream, int length)
		{
			CG_MAKE_SUGARCRUISEMAN instance = new CG_MAKE_SUGARCRUISEMAN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN Deserialize(byte[] buffer)
		{
			CG_MAKE_SUGARCRUISEMAN instance = new CG_MAKE_SUGARCRUISEMAN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN Deserialize(byte[] buffer, CG_MAKE_SUGARCRUISEMAN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN Deserialize(Stream stream, CG_MAKE_SUGARCRUISEMAN instance)
		{
			// With no declared fields, every key falls to the default branch, and an empty stream
			// returns the new instance unchanged.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is never valid in protobuf, so a zero here means the
						// bytes are not a real key, and reading stops with an exception.
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// Skipping by wire type keeps the stream aligned, so the next byte read is
						// the following key.
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN DeserializeLengthDelimited(Stream stream, CG_MAKE_SUGARCRUISEMAN instance)
		{
			// For the length prefix 0 that SerializeLengthDelimited emits, limit equals the
			// current position, and the loop exits before reading any key.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static CG_MAKE_SUGARCRUISEMAN DeserializeLength(Stream stream, int length, CG_MAKE_SUGARCRUISEMAN instance)
		{
			// A length of 0 ends at once; a negative length puts limit behind Position, so the
			// first check throws InvalidOperationException.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		/// <summary>
		/// There are no fields to write, so the stream is left unchanged.
		/// </summary>
		public static void Serialize(Stream stream, CG_MAKE_SUGARCRUISEMAN instance)
		{
		}
		public static byte[] SerializeToBytes (CG_MAKE_SUGARCRUISEMAN instance)
		{
		    using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_MAKE_SUGARCRUISEMAN instance)
		{
			byte[] data = SerializeToBytes(instance);
			// data is always empty here, so this writes the single varint byte 0 and no body.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
