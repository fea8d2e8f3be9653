/*
 * Defines a message with no fields: serializing it produces no bytes, and reading it only consumes
 * and discards whatever keys are present. The Deserialize overloads either wrap a byte array in a
 * MemoryStream or use the caller's stream. They then run one of three loops: unbounded until end
 * of stream, bounded by a varint length prefix, or bounded by a length the caller gives. Every key
 * goes to the skip path, so the result is either a freshly built instance or the one passed in,
 * left unchanged.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_HELUORIFT_CONTINUE
	{


		

        public GC_HELUORIFT_CONTINUE()
        {
        }

		public static GC_HELUORIFT_CONTINUE Deserialize(global::System.IO.Stream stream)
		{
			GC_HELUORIFT_CONTINUE instance = new GC_HELUORIFT_CONTINUE();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_HELUORIFT_CONTINUE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HELUORIFT_CONTINUE instance = new GC_HELUORIFT_CONTINUE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_HELUORIFT_CONTINUE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HELUORIFT_CONTINUE instance = new GC_HELUORIFT_CONTINUE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_HELUORIFT_CONTINUE Deserialize(byte[] buffer)
		{
			GC_HELUORIFT_CONTINUE instance = new GC_HELUORIFT_CONTINUE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_HELUORIFT_CONTINUE Deserialize(byte[] buffer, GC_HELUORIFT_CONTINUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Every byte read is treated as the start of a key. Since there are no known fields, each
		/// key is decoded and checked against field number 0, which protobuf does not allow, and
		/// then its value is skipped. An empty stream returns at once.
		/// </summary>
		public static GC_HELUORIFT_CONTINUE Deserialize(global::System.IO.Stream stream, GC_HELUORIFT_CONTINUE instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						goto EndDeserializeWhile;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			EndDeserializeWhile:
			return instance;
		}
		/// <summary>
		/// Reads the varint length and adds the current position to get the end offset. A prefix of
		/// 0 ends the loop at the first check, before any key is read.
		/// </summary>
		public static GC_HELUORIFT_CONTINUE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HELUORIFT_CONTINUE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				// Reaching end of stream before the limit means the data was cut short, so this
				// throws instead of returning.
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}
		public static GC_HELUORIFT_CONTINUE DeserializeLength(global::System.IO.Stream stream, int length, GC_HELUORIFT_CONTINUE instance)
		{
			// The caller's length takes the place of a prefix. The stream must report Position for
			// the bound checks to work.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}

		/// <summary>
		/// Writes nothing because there are no fields, so SerializeToBytes always returns an empty
		/// array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_HELUORIFT_CONTINUE instance)
		{
		}
	
		public static byte[] SerializeToBytes(GC_HELUORIFT_CONTINUE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The buffer is always empty, so this writes only a zero length prefix, the single byte
		/// 00. DeserializeLengthDelimited reads that back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HELUORIFT_CONTINUE instance)
		{
			byte[] buffer = GC_HELUORIFT_CONTINUE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	} // end class GC_HELUORIFT_CONTINUE

	

}

#pragma warning restore 1591
