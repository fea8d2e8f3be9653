/*
 * Defines two protobuf message types with no fields, each with the same set of static decode and
 * encode entry points. Decoding reads every key, skips its value, and returns the instance
 * unchanged. It fails only on a field number of 0, on premature end of data in the bounded
 * variants, or on a read past the limit. Encoding writes no bytes, so a length-delimited encoding
 * is just a zero length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Carries no data: its presence on the wire is the whole message.
    /// </summary>
    [Serializable()]
		public class CG_HELUORIFT_RANDOMEVENT
		{

			public CG_HELUORIFT_RANDOMEVENT(){}
			public static CG_HELUORIFT_RANDOMEVENT Deserialize(Stream stream)
			{
				CG_HELUORIFT_RANDOMEVENT instance = new CG_HELUORIFT_RANDOMEVENT();
				Deserialize(stream, instance);
				return instance;
			}

			public static CG_HELUORIFT_RANDOMEVENT DeserializeLengthDelimited(Stream stream)
			{
				CG_HELUORIFT_RANDOMEVENT instance = new CG_HELUORIFT_RANDOMEVENT();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static CG_HELUORIFT_RANDOMEVENT DeserializeLength(Stream stream, int length)
			{
				CG_HELUORIFT_RANDOMEVENT instance = new CG_HELUORIFT_RANDOMEVENT();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static CG_HELUORIFT_RANDOMEVENT Deserialize(byte[] buffer)
			{
				CG_HELUORIFT_RANDOMEVENT instance = new CG_HELUORIFT_RANDOMEVENT();
				using (MemoryStream ms = new MemoryStream(buffer))
				{	Deserialize(ms, instance);
				}
				return instance;
			}

			public static CG_HELUORIFT_RANDOMEVENT Deserialize(byte[] buffer, CG_HELUORIFT_RANDOMEVENT instance)
			{
				using (MemoryStream ms = new MemoryStream(buffer))
				{
					Deserialize(ms, instance);
				}
				return instance;
			}

			/// <summary>
			/// Any fields sent by a peer are consumed and discarded, so a body with unknown content
			/// still decodes to an empty instance.
			/// </summary>
			public static CG_HELUORIFT_RANDOMEVENT Deserialize(Stream stream, CG_HELUORIFT_RANDOMEVENT instance)
			{
				while(true)
				{
					int b = stream.ReadByte();
					if (b == -1)
                        break;
					switch (b)
					{

					default:
					{
							// A key byte with the high bit set continues into following bytes.
							// ReadKey completes it before SkipKey discards the value.
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							// Field number 0 is not valid protobuf, so decoding stops here instead
							// of skipping.
							if (field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
					}
				}
				return instance;
			}
			public static CG_HELUORIFT_RANDOMEVENT DeserializeLengthDelimited(Stream stream, CG_HELUORIFT_RANDOMEVENT instance)
			{
				// The prefix usually reads 0 for this type, which makes the limit equal to the
				// current Position so the loop body never runs.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				// Skipping a value that extends beyond the declared length leaves Position past
				// the limit, which raises this error.
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			public static CG_HELUORIFT_RANDOMEVENT DeserializeLength(Stream stream, int length, CG_HELUORIFT_RANDOMEVENT instance)
			{
				// A length of 0 is the normal case for this type and returns immediately.
				long limit = stream.Position + length;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			/// <summary>
			/// Intentionally writes nothing because the type has no fields.
			/// </summary>
			public static void Serialize(Stream stream, CG_HELUORIFT_RANDOMEVENT instance)
			{
			}

			/// <summary>
			/// Always returns an empty array.
			/// </summary>
			public static byte[] SerializeToBytes(CG_HELUORIFT_RANDOMEVENT instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// With an empty body this writes one byte, the varint 0.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, CG_HELUORIFT_RANDOMEVENT instance)
			{
				byte[] buffer = CG_HELUORIFT_RANDOMEVENT.SerializeToBytes(instance);
				uint length = (uint)buffer.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, buffer.Length);
			}
	}

    /// <summary>
    /// Same shape and behaviour as CG_HELUORIFT_RANDOMEVENT: no fields, every incoming field is
    /// skipped, and encoding yields an empty body.
    /// </summary>
    [Serializable()]
		public class GC_HELUORIFT_RANDOMEVENT
		{

			public GC_HELUORIFT_RANDOMEVENT(){}
			public static GC_HELUORIFT_RANDOMEVENT Deserialize(Stream stream)
			{
				GC_HELUORIFT_RANDOMEVENT instance = new GC_HELUORIFT_RANDOMEVENT();
				Deserialize(stream, instance);
				return instance;
			}

			public static GC_HELUORIFT_RANDOMEVENT DeserializeLengthDelimited(Stream stream)
			{
				GC_HELUORIFT_RANDOMEVENT instance = new GC_HELUORIFT_RANDOMEVENT();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static GC_HELUORIFT_RANDOMEVENT DeserializeLength(Stream stream, int length)
			{
				GC_HELUORIFT_RANDOMEVENT instance = new GC_HELUORIFT_RANDOMEVENT();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static GC_HELUORIFT_RANDOMEVENT Deserialize(byte[] buffer)
			{
				GC_HELUORIFT_RANDOMEVENT instance = new GC_HELUORIFT_RANDOMEVENT();
				using (MemoryStream ms = new MemoryStream(buffer))
				{	Deserialize(ms, instance);
				}
				return instance;
			}

			public static GC_HELUORIFT_RANDOMEVENT Deserialize(byte[] buffer, GC_HELUORIFT_RANDOMEVENT instance)
			{
				using (MemoryStream ms = new MemoryStream(buffer))
				{
					Deserialize(ms, instance);
				}
				return instance;
			}

			/// <summary>
			/// Reads to end of stream, skipping each field. An empty stream returns at once.
			/// </summary>
			public static GC_HELUORIFT_RANDOMEVENT Deserialize(Stream stream, GC_HELUORIFT_RANDOMEVENT instance)
			{
				while(true)
				{
					int b = stream.ReadByte();
					if (b == -1)
                        break;
					switch (b)
					{

					default:
					{
							Key key = ProtocolParser.ReadKey((byte)b, stream);
							uint field = key.Field;
							if (field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
					}
				}
				return instance;
			}
			public static GC_HELUORIFT_RANDOMEVENT DeserializeLengthDelimited(Stream stream, GC_HELUORIFT_RANDOMEVENT instance)
			{
				// Reads the varint body length and converts it to an absolute stream position.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			public static GC_HELUORIFT_RANDOMEVENT DeserializeLength(Stream stream, int length, GC_HELUORIFT_RANDOMEVENT instance)
			{
				// The limit is relative to the current Position, so the caller must not move the
				// stream between reading the length and this call.
				long limit = stream.Position + length;
				while(stream.Position < limit)
				{
					int n = stream.ReadByte();
					if (n == -1)
						throw new EndOfStreamException();
					switch (n)
					{
						default:
							{
								Key key = ProtocolParser.ReadKey((byte)n, stream);
								uint field = key.Field;
								if (field == 0)
									throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
								ProtocolParser.SkipKey(stream, key);
								break;
							}
					}
				}
				if (stream.Position != limit)
					throw new InvalidOperationException("Read past max limit");
				return instance;
			}
			/// <summary>
			/// Writes nothing, so SerializeToBytes returns an empty array.
			/// </summary>
			public static void Serialize(Stream stream, GC_HELUORIFT_RANDOMEVENT instance)
			{
			}

			public static byte[] SerializeToBytes(GC_HELUORIFT_RANDOMEVENT instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Emits the single byte 0 as the length prefix followed by no body, which
			/// DeserializeLengthDelimited above accepts.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, GC_HELUORIFT_RANDOMEVENT instance)
			{
				byte[] buffer = GC_HELUORIFT_RANDOMEVENT.SerializeToBytes(instance);
				uint length = (uint)buffer.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, buffer.Length);
			}
	}

}
