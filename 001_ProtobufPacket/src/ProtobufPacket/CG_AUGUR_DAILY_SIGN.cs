/*
 * Reads and writes an empty protobuf message: the class has no fields, so every decode path only
 * walks the incoming keys and skips each one, and every encode path produces zero bytes of body.
 * The convenience overloads either create an instance or wrap a byte array in a MemoryStream. They
 * then hand off to one of two stream readers: one reads to the end of the stream, the other stops
 * after a given length.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_AUGUR_DAILY_SIGN
	{
		public static CG_AUGUR_DAILY_SIGN Deserialize(Stream stream)
		{
			CG_AUGUR_DAILY_SIGN instance = new CG_AUGUR_DAILY_SIGN();
			CG_AUGUR_DAILY_SIGN.Deserialize(stream, instance);
			return instance;
		}

		public static CG_AUGUR_DAILY_SIGN DeserializeLengthDelimited(Stream stream)
		{
			CG_AUGUR_DAILY_SIGN instance = new CG_AUGUR_DAILY_SIGN();
			CG_AUGUR_DAILY_SIGN.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_AUGUR_DAILY_SIGN DeserializeLength(Stream stream, int length)
		{
			CG_AUGUR_DAILY_SIGN instance = new CG_AUGUR_DAILY_SIGN();
			CG_AUGUR_DAILY_SIGN.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_AUGUR_DAILY_SIGN Deserialize(Byte[] buffer)
		{
			CG_AUGUR_DAILY_SIGN instance = new CG_AUGUR_DAILY_SIGN();
			using (var ms = new MemoryStream(buffer))
				CG_AUGUR_DAILY_SIGN.Deserialize(ms, instance);
			return instance;
		}

		public static CG_AUGUR_DAILY_SIGN Deserialize(Byte[] buffer, CG_AUGUR_DAILY_SIGN instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_AUGUR_DAILY_SIGN.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the whole stream up to its end, so the stream must hold only this message. Each
		/// key is decoded by ReadKey starting from its already-read first byte, and SkipKey then
		/// skips the value according to its wire type.
		/// </summary>
		public static CG_AUGUR_DAILY_SIGN Deserialize(Stream stream, CG_AUGUR_DAILY_SIGN instance)
		{
			while (true)
			{
				int num1 = stream.ReadByte();
				if (num1 == -1)
					break;
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
				uint field = key.Field;
				// A field number of 0 is not valid protobuf, so reaching it means the reader is
				// not aligned on a key.
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static CG_AUGUR_DAILY_SIGN DeserializeLengthDelimited(Stream stream, CG_AUGUR_DAILY_SIGN instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return CG_AUGUR_DAILY_SIGN.DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Stops exactly at Position + length, so the stream must support Position. A value that
		/// runs past that point throws, and a stream that ends early throws EndOfStreamException.
		/// </summary>
		public static CG_AUGUR_DAILY_SIGN DeserializeLength(Stream stream, int length, CG_AUGUR_DAILY_SIGN instance)
		{
			long endPosition = stream.Position + length;
			while (true)
			{
				if (stream.Position < endPosition)
				{
					int num1 = stream.ReadByte();
					if (num1 == -1)
						throw new System.IO.EndOfStreamException();

					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num1, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				
				if (stream.Position == endPosition)
					break;
				
				throw new System.InvalidOperationException("Read past max limit");
			}
			
			return instance;
		}
				
		/// <summary>
		/// There are no fields, so nothing is written and SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_AUGUR_DAILY_SIGN instance)
		{
		}

		public static byte[] SerializeToBytes(CG_AUGUR_DAILY_SIGN instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_AUGUR_DAILY_SIGN.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For this empty body the prefix is the varint 0, so exactly one byte 0x00 is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_AUGUR_DAILY_SIGN instance)
		{
			byte[] data = CG_AUGUR_DAILY_SIGN.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
