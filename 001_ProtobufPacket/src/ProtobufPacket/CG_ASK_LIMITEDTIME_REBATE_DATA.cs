/*
 * Holds a request message with no fields, giving it protobuf-style reading and writing over a
 * Stream. Each deserializer creates or receives an instance and reads keys until the input runs
 * out or a length limit is reached. It skips every field it finds, because none is recognised.
 * Serialize writes nothing, so the byte-array and length-prefixed writers build on an empty body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{	
    [global::System.Serializable]
	public class CG_ASK_LIMITEDTIME_REBATE_DATA
	{
		
		/// <summary>
		/// Reads until ReadByte returns -1, so it consumes the whole rest of the stream rather than
		/// stopping at a message boundary.
		/// </summary>
		public static CG_ASK_LIMITEDTIME_REBATE_DATA Deserialize(global::System.IO.Stream stream)
		{
			CG_ASK_LIMITEDTIME_REBATE_DATA instance = new CG_ASK_LIMITEDTIME_REBATE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint length prefix before the body and stops exactly at the end of that
		/// body.
		/// </summary>
		public static CG_ASK_LIMITEDTIME_REBATE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ASK_LIMITEDTIME_REBATE_DATA instance = new CG_ASK_LIMITEDTIME_REBATE_DATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the body length instead of reading a prefix.
		/// </summary>
		public static CG_ASK_LIMITEDTIME_REBATE_DATA DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ASK_LIMITEDTIME_REBATE_DATA instance = new CG_ASK_LIMITEDTIME_REBATE_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_LIMITEDTIME_REBATE_DATA Deserialize(byte[] buffer)
		{
			CG_ASK_LIMITEDTIME_REBATE_DATA instance = new CG_ASK_LIMITEDTIME_REBATE_DATA();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance rather than a new one and returns that same object.
		/// </summary>
		public static CG_ASK_LIMITEDTIME_REBATE_DATA Deserialize(byte[] buffer, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ASK_LIMITEDTIME_REBATE_DATA Deserialize(global::System.IO.Stream stream, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// No key is matched here, so every key byte falls through to the generic decoding
				// below.
				switch (keyByte)
				{
				}
				
				// ReadKey combines this first byte with any following varint bytes to get the
				// field number and wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				// A field number of 0 is not valid in the protobuf format, so it signals a
				// misaligned or corrupt stream.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				// Moves past the unknown field's value according to its wire type, so the next
				// iteration starts on a key.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_LIMITEDTIME_REBATE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			// Position must be readable, so the stream has to support it. For example, a prefix of
			// 5 read from offset 0 leaves Position at 1, which gives a limit of 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					// Landing exactly on the limit ends the message; going beyond it means a field
					// ran over the declared length.
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_ASK_LIMITEDTIME_REBATE_DATA DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		

		
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// With an empty body, the output is the single varint byte 0 and nothing else.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_LIMITEDTIME_REBATE_DATA instance)
		{
			byte[] data = CG_ASK_LIMITEDTIME_REBATE_DATA.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

}
