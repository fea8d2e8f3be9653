/*
 * Models a message with no fields. It holds no state and encodes to zero bytes, and its decoders
 * read input only to check and skip whatever fields arrive. The wrapper overloads build or reuse
 * an instance and call one of three stream decoders, which stop at end of stream, at the end given
 * by a varint length prefix, or after a byte count from the caller. Because nothing is stored, the
 * returned instance is the same whether the input was empty or full of unknown fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_RELAXANIM_WITHHERO_STOP
	{
		
		public CG_RELAXANIM_WITHHERO_STOP(){}

		public static CG_RELAXANIM_WITHHERO_STOP Deserialize(Stream stream)
		{
			CG_RELAXANIM_WITHHERO_STOP instance = new CG_RELAXANIM_WITHHERO_STOP();
			CG_RELAXANIM_WITHHERO_STOP.Deserialize(stream, instance);
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP DeserializeLengthDelimited(Stream stream)
		{
			CG_RELAXANIM_WITHHERO_STOP instance = new CG_RELAXANIM_WITHHERO_STOP();
			CG_RELAXANIM_WITHHERO_STOP.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP DeserializeLength(Stream stream, int length)
		{
			CG_RELAXANIM_WITHHERO_STOP instance = new CG_RELAXANIM_WITHHERO_STOP();
			CG_RELAXANIM_WITHHERO_STOP.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP Deserialize(byte[] buffer)
		{
			CG_RELAXANIM_WITHHERO_STOP instance = new CG_RELAXANIM_WITHHERO_STOP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP Deserialize(byte[] buffer, CG_RELAXANIM_WITHHERO_STOP instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Every key takes the default branch: ReadKey finishes decoding a key that may span
		/// several bytes, and SkipKey moves past its value according to the wire type.
		/// </summary>
		public static CG_RELAXANIM_WITHHERO_STOP Deserialize(Stream stream, CG_RELAXANIM_WITHHERO_STOP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP DeserializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHHERO_STOP instance)
		{
			// With the empty encoding produced below, the prefix is 0, the limit equals the
			// current position, and the loop body never runs.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// A skipped value that ends beyond the limit is rejected: a prefix of 1 followed by 08
			// 01 leaves Position one byte past it.
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_RELAXANIM_WITHHERO_STOP DeserializeLength(Stream stream, int length, CG_RELAXANIM_WITHHERO_STOP instance)
		{
			// The limit counts from the current position, so position 7 with length 4 stops
			// reading at 11.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();

				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(Stream stream, CG_RELAXANIM_WITHHERO_STOP instance)
		{
		}

		public static byte[] SerializeToBytes(CG_RELAXANIM_WITHHERO_STOP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// For this message the output is the single byte 00, the varint for a zero length.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_RELAXANIM_WITHHERO_STOP instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
}
