/*
 * Handles a request message that has no fields of its own. Each Deserialize overload reads key
 * bytes and skips every field it finds, and Serialize writes nothing. Overloads that take no
 * instance build a new one and pass it to the overload that does, and byte-array overloads wrap
 * the buffer in a MemoryStream first. SerializeLengthDelimited and DeserializeLengthDelimited pair
 * up: the written bytes are one zero-valued varint length, which the reader consumes and then
 * stops without entering its loop.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_REQ_GUILD_LOAN_CARD_LIST
	{
        
		
		public CG_REQ_GUILD_LOAN_CARD_LIST()
		{
		}
		
        #region Deserialize
    	public static CG_REQ_GUILD_LOAN_CARD_LIST Deserialize(Stream stream)
		{
      		CG_REQ_GUILD_LOAN_CARD_LIST instance = new CG_REQ_GUILD_LOAN_CARD_LIST();
			Deserialize(stream, instance);
      		return instance;
		}
        
		public static CG_REQ_GUILD_LOAN_CARD_LIST DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_GUILD_LOAN_CARD_LIST instance = new CG_REQ_GUILD_LOAN_CARD_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
        
		public static CG_REQ_GUILD_LOAN_CARD_LIST DeserializeLength(Stream stream, int length)
		{
			CG_REQ_GUILD_LOAN_CARD_LIST instance = new CG_REQ_GUILD_LOAN_CARD_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
        
		public static CG_REQ_GUILD_LOAN_CARD_LIST Deserialize(byte[] buffer)
		{
			CG_REQ_GUILD_LOAN_CARD_LIST instance = new CG_REQ_GUILD_LOAN_CARD_LIST();
            using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		public static CG_REQ_GUILD_LOAN_CARD_LIST Deserialize(byte[] buffer, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			using(MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
        
		/// <summary>
		/// Reads until ReadByte returns -1, so the message must run to the end of the stream. With
		/// no known fields, every key falls to the default branch.
		/// </summary>
		public static CG_REQ_GUILD_LOAN_CARD_LIST Deserialize(Stream stream, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
				
						default:
						// ReadKey is given the first byte and reads any further varint key bytes
						// from the stream. This lets keys of fields numbered 16 or higher, which
						// take two or more bytes, still parse.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not a legal protobuf key, so it is treated as corrupt
						// input instead of being skipped.
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						// SkipKey moves past the value according to the wire type in the key,
						// leaving the stream on the next key.
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		public static CG_REQ_GUILD_LOAN_CARD_LIST DeserializeLengthDelimited(Stream stream, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			// The varint prefix counts the bytes after itself, so adding the position after
			// reading it gives the absolute end. For example, prefix 5 ending at position 1 gives
			// limit 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length bound, running out of bytes means the prefix promised more than
				// the stream holds.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// A skipped value can carry the position past the limit. That is reported here instead
			// of reading on into whatever follows.
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static CG_REQ_GUILD_LOAN_CARD_LIST DeserializeLength(Stream stream, int length, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			// Same bounded loop, but the caller supplies the length and no prefix is read. The
			// stream must support Position.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		#endregion
		
        
		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array for any instance.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			
		}
		
        
		public static byte[] SerializeToBytes(CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
        
		/// <summary>
		/// Writes the payload length as a varint, then the payload. Here that is a single zero
		/// byte.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_GUILD_LOAN_CARD_LIST instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
        
		#region Properties
        
		#endregion
	}
}
